-- RihaMASTER: the documents (menu), their data items, and the print layouts
CREATE TABLE M_KangoGridMenu (TitleCode TEXT, MainTitle TEXT, DispOrder INTEGER);
CREATE TABLE M_KangoGrid (TitleCode TEXT, SubTitleCtg TEXT, SubTitleCode TEXT, SubTitle TEXT, DispOrder INTEGER);
CREATE TABLE T_DocForm (DocCtg TEXT, DocCtgName TEXT, DocNo TEXT, DocNoName TEXT, Ctg TEXT, CtgFont TEXT, CtgBold TEXT, CtgCharSize TEXT, CtgLineSize TEXT, CtgX0 TEXT, CtgY0 TEXT, CtgX1 TEXT, CtgY1 TEXT, CtgLabel TEXT, CtgDataItem TEXT, CtgDataItemName TEXT);
