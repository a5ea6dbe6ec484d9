// The clash-result export view is one enum, PeldaNo's: IVIZZARDService's SetClashTestExportOption
// takes it, so every file of the program that names CLASHRESULT_EXPORTTYPE means that type.
global using CLASHRESULT_EXPORTTYPE = PeldaNo.CLASHRESULT_EXPORTTYPE;
