// Stand-in for Microsoft.VisualBasic.ApplicationServices of the Visual Basic runtime, which Debian's Mono does not ship:
// only what My.MyProject.Application.Info needs. Built into the program off Windows.
using System.Reflection;

namespace Microsoft.VisualBasic.ApplicationServices
{
	public class AssemblyInfo
	{
		private readonly Assembly m_Assembly;

		public AssemblyInfo(Assembly currentAssembly)
		{
			m_Assembly = currentAssembly;
		}

		// the folder that holds the assembly
		public string DirectoryPath
		{
			get { return System.IO.Path.GetDirectoryName(m_Assembly.Location); }
		}
	}
}
