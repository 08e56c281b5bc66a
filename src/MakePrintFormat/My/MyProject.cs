namespace MakePrintFormat.My
{
	// VB's My namespace: My.MyProject.Application.Info is this program's own assembly
	internal static class MyProject
	{
		internal static class Application
		{
			internal static readonly Microsoft.VisualBasic.ApplicationServices.AssemblyInfo Info = new Microsoft.VisualBasic.ApplicationServices.AssemblyInfo(typeof(MyProject).Assembly);
		}
	}
}
