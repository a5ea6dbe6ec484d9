/*
 * Builds the filter strings used by the program's open, add, save and export file choosers, based
 * on the product and format settings in Configuration, and tests whether a path names a 2D
 * drawing. Each filter is a chain of display-text and pattern pairs joined by '|', and the
 * patterns within one pattern part are joined by ';'. The constructor builds every filter once,
 * reading Configuration.ProductMajorType, CustomizeFeature, ExportLock and SupportFileFormat.
 * Those settings must therefore be in place before an instance is made, and later changes to them
 * do not reach an existing instance. Is2DFile reads the public Ext2DAutoCad and Ext2DHPGL fields
 * on each call.
 */
using System;
using System.IO;

namespace Jalrirel.VIZZARD.Options
{
    public class FileFilters
    {
        /// <summary>
        /// Serves both as a pattern list inside the filters and as a lookup list for Is2DFile,
        /// which appends ';' and searches for whole entries. Each entry must keep the '*.ext' form,
        /// separated by ';'.
        /// </summary>
        public string Ext2DAutoCad = "*.dwg;*.dxf";
        /// <summary>
        /// In this class it is read only by Is2DFile and appears in no filter, so HPGL files count
        /// as 2D without being offered by any chooser built here.
        /// </summary>
        public string Ext2DHPGL = "*.hpgl;*.hpgl2;*.hgl;*.hpg;*.plt";
        /// <summary>
        /// A field initializer cannot read the instance field Ext2DAutoCad, so the patterns are
        /// repeated as a literal and the two stay in step only by hand. The result is 'All Drawing
        /// Format (*.dwg;*.dxf)|*.dwg;*.dxf', a complete pair that is ready to follow a '|'.
        /// </summary>
        public string AllDrawingFormat = string.Format("All Drawing Format ({0})|{0}", "*.dwg;*.dxf");

        /// <summary>
        /// Set only inside the product and customization branches of the constructor. A DAView
        /// product whose CustomizeFeature is not DEFAULT, SELVONIX or VELRAREN_SHIP leaves both
        /// this and AddFileFilter null.
        /// </summary>
        public string OpenFileFilter { get; set; }
        public string AddFileFilter { get; set; }
        public string OpenAsPartFilter { get; set; }

        public string SaveFileFilter { get; set; }
        public string SaveAsFileFilter { get; set; }
        public string FindResultExportFilter { get; set; }

        public string ClashTestResultCsvFilter { get; set; }
        public string ClashTestResultExcelFileter { get; set; }
        public string SnapShotPorwerPointFileter { get; set; }
        public string PowerPointFilter { get; set; }
        public string ClashTestResultHTMLFileter { get; set; }
        public string ReviewImportFileFilter { get; set; }
        public string ReviewExportFileFilter { get; set; }
        public string OpenFrameFileFilter { get; set; }
        public string ClashFileImportFilter { get; set; }
        public string ClashFileExportFilter { get; set; }
        public string OutlineExportFilter { get; set; }
        public string OutlineExportFilterWithoutViz { get; set; }
        public string CompartmentFileFilter { get; set; }
        public string ImageFileFilter { get; set; }
        public string HiddenPartListFilter { get; set; }
        public FileFilters()
        {
            // The native save formats depend only on the product type. For any other product type,
            // OpenAsPartFilter and SaveFileFilter stay null.
            if (Configuration.ProductMajorType == ProductMajorTypes.VIZZARD)
            {
                OpenAsPartFilter = "VIZZARD (*.viz)|*.viz;*.dav";
                SaveFileFilter = "VIZZARD (*.viz)|*.viz";
                SaveAsFileFilter = "VIZZARD (*.viz)|*.viz";
                // SaveAsFileFilter is begun inside the branch so that the generic export formats
                // appended after the if/else come after the product's own formats.
                SaveAsFileFilter += "|VIZZARD (*.vizxml)|*.vizxml";
            }
            else if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
            {
                OpenAsPartFilter = "DAView System (*.dav)|*.dav";
                // DAView can save to .viz as a second choice. Its save-as list offers XML and
                // mobile forms of .dav before .viz.
                SaveFileFilter = "DAV File (*.dav)|*.dav|VIZZARD (*.viz)|*.viz";
                SaveAsFileFilter = "DAV File (*.dav)|*.dav";
                SaveAsFileFilter += "|DAVXML File (*.davxml)|*.davxml";
                SaveAsFileFilter += "|DAV Mobile (*.dvm)|*.dvm";
                SaveAsFileFilter += "|VIZZARD (*.viz)|*.viz";
            }
            // Appended for every product type. The two STL entries share the '*.stl' pattern and
            // differ only in their text, so binary and ASCII can be told apart only by which entry
            // was chosen, not by the extension.
            SaveAsFileFilter += "|Alias Wavefront Object (*.obj)|*.obj";
            SaveAsFileFilter += "|Universal 3D (*.u3d)|*.u3d";
            SaveAsFileFilter += "|STereoLithography Binary (*.stl)|*.stl";
            SaveAsFileFilter += "|STereoLithography ASCII (*.stl)|*.stl";
            SaveAsFileFilter += "|Intermediate Data Format (*.idtf)|*.idtf";

            // Builds the open and add lists. The DAView branches choose by customization and
            // export lock, and the else branch covers every other product type.
            if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
            {
                if (Configuration.CustomizeFeature == CustomizeFeatures.DEFAULT)
                {
                    // When ExportLock is false, SAT and the drawing formats are always listed.
                    // When it is true, SAT depends on its flag and no drawing entries are added.
                    if (Configuration.ExportLock == false)
                    {
                        // The description is left without its closing ')' so optional patterns can
                        // be added inside it. Each optional pattern is appended twice, once here
                        // and once after the '|', so the shown text matches what is matched. With
                        // JT set, the pair reads 'All Model Format
                        // (...;*.rvm;*.jt)|...;*.rvm;*.jt'.
                        OpenFileFilter = "All Model Format (*.dav;*.davxml;*.viz;*.vizxml;*.sat;*.rvt;*.rev;*.rvm";
                        // The test (value & flag) == flag is true only when every bit of the flag
                        // is set in SupportFileFormat, so other format bits do not affect it.
                        if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                        {
                            OpenFileFilter += ";*.jt";
                        }
                        // Closes the description. Anything appended after this point and before
                        // the next '|' belongs to the pattern part.
                        OpenFileFilter += ")";
                        OpenFileFilter += "|*.dav;*.davxml;*.viz;*.vizxml;*.sat;*.rvt;*.rev;*.rvm";
                        if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                        {
                            OpenFileFilter += ";*.jt";
                        }
                        // Puts the combined drawing entry second, right after the all-model entry.
                        // The separate Autodesk entry is appended only at the very end.
                        OpenFileFilter = OpenFileFilter + "|" + AllDrawingFormat;
                        OpenFileFilter += "|DAView System (*.dav;*.davxml)|*.dav;*.davxml";
                        OpenFileFilter += "|VIZZARD (*.viz;*.vizxml)|*.viz;*.vizxml";
                        OpenFileFilter += "|SAT (*.sat)|*.sat";
                        // This entry's pattern matches .xml files as well as .sat, so it overlaps
                        // the SAT entry above.
                        OpenFileFilter += "|Intergraph (*.sat + *.xml)|*.sat;*.xml";
                        OpenFileFilter += "|Review Text (*.rvt;*.rev)|*.rvt;*.rev";
                        OpenFileFilter += "|Review Binary (*.rvm)|*.rvm";
                        if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                        {
                            OpenFileFilter += "|Jupiter Toolkit (*.jt)|*.jt";
                        }

                        // The add list repeats the open list's model entries in the same order but
                        // leaves out both drawing entries.
                        AddFileFilter = "All Model Format (*.dav;*.davxml;*.viz;*.vizxml;*.sat;*.rvt;*.rev;*.rvm";
                        if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                        {
                            AddFileFilter += ";*.jt";
                        }
                        AddFileFilter += ")";
                        AddFileFilter += "|*.dav;*.davxml;*.viz;*.vizxml;*.sat;*.rvt;*.rev;*.rvm";
                        if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                        {
                            AddFileFilter += ";*.jt";
                        }
                        AddFileFilter += "|DAView System (*.dav;*.davxml)|*.dav;*.davxml";
                        AddFileFilter += "|VIZZARD (*.viz;*.vizxml)|*.viz;*.vizxml";
                        AddFileFilter += "|SAT (*.sat)|*.sat";
                        AddFileFilter += "|Intergraph (*.sat + *.xml)|*.sat;*.xml";
                        AddFileFilter += "|Review Text (*.rvt;*.rev)|*.rvt;*.rev";
                        AddFileFilter += "|Review Binary (*.rvm)|*.rvm";
                        if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                        {
                            AddFileFilter += "|Jupiter Toolkit (*.jt)|*.jt";
                        }

                        // Runs after AddFileFilter is finished and after the optional JT entry, so
                        // Autodesk becomes the last entry of OpenFileFilter and never appears in
                        // AddFileFilter.
                        OpenFileFilter += string.Format("|Autodesk ({0})|{0}", Ext2DAutoCad);
                    }
                    else
                    {
                        // In the export-locked list, SAT depends on the SAT flag in four places:
                        // the description, the pattern, and its own two entries. No drawing
                        // entries are added.
                        OpenFileFilter = "All Model Format (*.dav;*.davxml;*.viz;*.vizxml;*.rvt;*.rev;*.rvm";
                        if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.SAT) == SUPPORT_FILE_FORMATS.SAT)
                        {
                            OpenFileFilter += ";*.sat";
                        }
                        if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                        {
                            OpenFileFilter += ";*.jt";
                        }
                        OpenFileFilter += ")";
                        OpenFileFilter += "|*.dav;*.davxml;*.viz;*.vizxml;*.rvt;*.rev;*.rvm";
                        if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.SAT) == SUPPORT_FILE_FORMATS.SAT)
                        {
                            OpenFileFilter += ";*.sat";
                        }
                        if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                        {
                            OpenFileFilter += ";*.jt";
                        }
                        OpenFileFilter += "|DAView System (*.dav;*.davxml)|*.dav;*.davxml";
                        OpenFileFilter += "|VIZZARD (*.viz;*.vizxml)|*.viz;*.vizxml";
                        // The SAT and Intergraph entries are added or omitted together under the
                        // same flag, keeping them in step with the '*.sat' in the combined entry.
                        if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.SAT) == SUPPORT_FILE_FORMATS.SAT)
                        {
                            OpenFileFilter += "|SAT (*.sat)|*.sat";
                            OpenFileFilter += "|Intergraph (*.sat + *.xml)|*.sat;*.xml";
                        }
                        OpenFileFilter += "|Review Text (*.rvt;*.rev)|*.rvt;*.rev";
                        OpenFileFilter += "|Review Binary (*.rvm)|*.rvm";
                        if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                        {
                            OpenFileFilter += "|Jupiter Toolkit (*.jt)|*.jt";
                        }

                        AddFileFilter = "All Model Format (*.dav;*.davxml;*.viz;*.vizxml;*.rvt;*.rev;*.rvm";
                        if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.SAT) == SUPPORT_FILE_FORMATS.SAT)
                        {
                            AddFileFilter += ";*.sat";
                        }
                        if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                        {
                            AddFileFilter += ";*.jt";
                        }
                        AddFileFilter += ")";
                        AddFileFilter += "|*.dav;*.davxml;*.viz;*.vizxml;*.rvt;*.rev;*.rvm";
                        if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.SAT) == SUPPORT_FILE_FORMATS.SAT)
                        {
                            AddFileFilter += ";*.sat";
                        }
                        if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                        {
                            AddFileFilter += ";*.jt";
                        }
                        AddFileFilter += "|DAView System (*.dav;*.davxml)|*.dav;*.davxml";
                        AddFileFilter += "|VIZZARD (*.viz;*.vizxml)|*.viz;*.vizxml";
                        if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.SAT) == SUPPORT_FILE_FORMATS.SAT)
                        {
                            AddFileFilter += "|SAT (*.sat)|*.sat";
                            AddFileFilter += "|Intergraph (*.sat + *.xml)|*.sat;*.xml";
                        }
                        AddFileFilter += "|Review Text (*.rvt;*.rev)|*.rvt;*.rev";
                        AddFileFilter += "|Review Binary (*.rvm)|*.rvm";
                        if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                        {
                            AddFileFilter += "|Jupiter Toolkit (*.jt)|*.jt";
                        }
                    }
                }
                else if (Configuration.CustomizeFeature == CustomizeFeatures.SELVONIX)
                {
                    // This customization uses a fixed list. The ')' is part of the literal because
                    // nothing optional is appended, and no SAT, JT or drawing entries appear.
                    OpenFileFilter = "All Model Format (*.dav;*.davxml;*.viz;*.vizxml;*.rvt;*.rev;*.rvm)";
                    OpenFileFilter += "|*.dav;*.davxml;*.viz;*.vizxml;*.rvt;*.rev;*.rvm";
                    OpenFileFilter += "|DAView System (*.dav;*.davxml)|*.dav;*.davxml";
                    OpenFileFilter += "|VIZZARD (*.viz;*.vizxml)|*.viz;*.vizxml";
                    OpenFileFilter += "|Review Text (*.rvt;*.rev)|*.rvt;*.rev";
                    OpenFileFilter += "|Review Binary (*.rvm)|*.rvm";

                    AddFileFilter = "All Model Format (*.dav;*.davxml;*.viz;*.vizxml;*.rvt;*.rev;*.rvm)";
                    AddFileFilter += "|*.dav;*.davxml;*.viz;*.vizxml;*.rvt;*.rev;*.rvm";
                    AddFileFilter += "|DAView System (*.dav;*.davxml)|*.dav;*.davxml";
                    AddFileFilter += "|VIZZARD (*.viz;*.vizxml)|*.viz;*.vizxml";
                    AddFileFilter += "|Review Text (*.rvt;*.rev)|*.rvt;*.rev";
                    AddFileFilter += "|Review Binary (*.rvm)|*.rvm";
                }
                else if (Configuration.CustomizeFeature == CustomizeFeatures.VELRAREN_SHIP)
                {
                    // Matches the unlocked DEFAULT list without SAT and Intergraph. The drawing
                    // entry stays second, and the Autodesk entry is appended last.
                    OpenFileFilter = "All Model Format (*.dav;*.davxml;*.viz;*.vizxml;*.rvt;*.rev;*.rvm";
                    if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                    {
                        OpenFileFilter += ";*.jt";
                    }
                    OpenFileFilter += ")";
                    OpenFileFilter += "|*.dav;*.davxml;*.viz;*.vizxml;*.rvt;*.rev;*.rvm";
                    if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                    {
                        OpenFileFilter += ";*.jt";
                    }
                    OpenFileFilter = OpenFileFilter + "|" + AllDrawingFormat;
                    OpenFileFilter += "|DAView System (*.dav;*.davxml)|*.dav;*.davxml";
                    OpenFileFilter += "|VIZZARD (*.viz;*.vizxml)|*.viz;*.vizxml";
                    OpenFileFilter += "|Review Text (*.rvt;*.rev)|*.rvt;*.rev";
                    OpenFileFilter += "|Review Binary (*.rvm)|*.rvm";
                    if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                    {
                        OpenFileFilter += "|Jupiter Toolkit (*.jt)|*.jt";
                    }

                    AddFileFilter = "All Model Format (*.dav;*.davxml;*.viz;*.vizxml;*.rvt;*.rev;*.rvm";
                    if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                    {
                        AddFileFilter += ";*.jt";
                    }
                    AddFileFilter += ")";
                    AddFileFilter += "|*.dav;*.davxml;*.viz;*.vizxml;*.rvt;*.rev;*.rvm";
                    if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                    {
                        AddFileFilter += ";*.jt";
                    }
                    AddFileFilter += "|DAView System (*.dav;*.davxml)|*.dav;*.davxml";
                    AddFileFilter += "|VIZZARD (*.viz;*.vizxml)|*.viz;*.vizxml";
                    AddFileFilter += "|Review Text (*.rvt;*.rev)|*.rvt;*.rev";
                    AddFileFilter += "|Review Binary (*.rvm)|*.rvm";
                    if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                    {
                        AddFileFilter += "|Jupiter Toolkit (*.jt)|*.jt";
                    }

                    // Appended after AddFileFilter is built, so only the open list ends with the
                    // Autodesk entry.
                    OpenFileFilter += string.Format("|Autodesk ({0})|{0}", Ext2DAutoCad);
                }
            }
            else
            {
                // Other product types add *.sitf to the combined entry and make SAT, JT and DGN
                // optional, each appended to both the description and the pattern under the same
                // flag test.
                OpenFileFilter = "All Model Format (*.viz;*.vizxml;*.rvt;*.rev;*.rvm;*.sitf";
                if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.SAT) == SUPPORT_FILE_FORMATS.SAT)
                {
                    OpenFileFilter += ";*.sat";
                }
                if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                {
                    OpenFileFilter += ";*.jt";
                }
                if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.DGN) == SUPPORT_FILE_FORMATS.DGN)
                {
                    OpenFileFilter += ";*.dgn";
                }
                OpenFileFilter += ")";
                OpenFileFilter += "|*.dav;*.viz;*.vizxml;*.rvt;*.rev;*.rvm;*.sitf";
                if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.SAT) == SUPPORT_FILE_FORMATS.SAT)
                {
                    OpenFileFilter += ";*.sat";
                }
                if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                {
                    OpenFileFilter += ";*.jt";
                }
                if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.DGN) == SUPPORT_FILE_FORMATS.DGN)
                {
                    OpenFileFilter += ";*.dgn";
                }
                // The DWG_DXF flag controls both this combined drawing entry and the Autodesk
                // entry appended at the end. Without the flag, neither appears.
                if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.DWG_DXF) == SUPPORT_FILE_FORMATS.DWG_DXF)
                {
                    OpenFileFilter = OpenFileFilter + "|" + AllDrawingFormat;
                }
                OpenFileFilter += "|VIZZARD (*.viz;*.vizxml;*.sitf)|*.dav;*.viz;*.vizxml;*.sitf";
                if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.SAT) == SUPPORT_FILE_FORMATS.SAT)
                {
                    OpenFileFilter += "|SAT (*.sat)|*.sat";
                    OpenFileFilter += "|Intergraph (*.sat + *.xml)|*.sat;*.xml";
                }
                if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                {
                    OpenFileFilter += "|Jupiter Toolkit (*.jt)|*.jt";
                }
                OpenFileFilter += "|Review Text (*.rvt;*.rev)|*.rvt;*.rev";
                OpenFileFilter += "|Review Binary (*.rvm)|*.rvm";
                // The DGN entry comes after the Review entries, so it is the last model entry in
                // this list.
                if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.DGN) == SUPPORT_FILE_FORMATS.DGN)
                {
                    OpenFileFilter += "|PDS DGN (*.dgn)|*.dgn";
                }

                // Builds the same model entries as the open list above, under the same flags,
                // without the drawing entries.
                AddFileFilter = "All Model Format (*.viz;*.vizxml;*.rvt;*.rev;*.rvm;*.sitf";
                if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.SAT) == SUPPORT_FILE_FORMATS.SAT)
                {
                    AddFileFilter += ";*.sat";
                }
                if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                {
                    AddFileFilter += ";*.jt";
                }
                if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.DGN) == SUPPORT_FILE_FORMATS.DGN)
                {
                    AddFileFilter += ";*.dgn";
                }
                AddFileFilter += ")";
                AddFileFilter += "|*.dav;*.viz;*.vizxml;*.rvt;*.rev;*.rvm;*.sitf";
                if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.SAT) == SUPPORT_FILE_FORMATS.SAT)
                {
                    AddFileFilter += ";*.sat";
                }
                if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                {
                    AddFileFilter += ";*.jt";
                }
                if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.DGN) == SUPPORT_FILE_FORMATS.DGN)
                {
                    AddFileFilter += ";*.dgn";
                }
                AddFileFilter += "|VIZZARD (*.viz;*.vizxml;*.sitf)|*.dav;*.viz;*.vizxml;*.sitf";
                if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.SAT) == SUPPORT_FILE_FORMATS.SAT)
                {
                    AddFileFilter += "|SAT (*.sat)|*.sat";
                    AddFileFilter += "|Intergraph (*.sat + *.xml)|*.sat;*.xml";
                }
                if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.JT) == SUPPORT_FILE_FORMATS.JT)
                {
                    AddFileFilter += "|Jupiter Toolkit (*.jt)|*.jt";
                }
                AddFileFilter += "|Review Text (*.rvt;*.rev)|*.rvt;*.rev";
                AddFileFilter += "|Review Binary (*.rvm)|*.rvm";
                if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.DGN) == SUPPORT_FILE_FORMATS.DGN)
                {
                    AddFileFilter += "|PDS DGN (*.dgn)|*.dgn";
                }

                // Runs after AddFileFilter is finished, so only OpenFileFilter gets the Autodesk
                // entry, as its last pair.
                if ((Configuration.SupportFileFormat & SUPPORT_FILE_FORMATS.DWG_DXF) == SUPPORT_FILE_FORMATS.DWG_DXF)
                {
                    OpenFileFilter += string.Format("|Autodesk ({0})|{0}", Ext2DAutoCad);
                }

            }

            // These filters are the same for every configuration. Only the two export filters
            // chosen by product type below vary.
            ClashTestResultCsvFilter = "CSV File (*.csv)|*.csv";
            ClashTestResultExcelFileter = "Excel File (*.xlsx)|*.xlsx";
            ClashTestResultHTMLFileter = "HTML File (*.html)|*.html";
            SnapShotPorwerPointFileter = "PowerPoint (*.pptx)|*.pptx";
            PowerPointFilter = "PowerPoint (*.pptx)|*.pptx";
            ReviewImportFileFilter = "Review File (*.cvr)|*.cvr";
            ReviewExportFileFilter = "Review File (*.cvr)|*.cvr|Review XML File (*.xml) |*.xml";
            OpenFrameFileFilter = "Coordinate System(AM, M3) (*.dmp)|*.dmp";
            // The first pair matches both import formats together, and each format then has its
            // own entry.
            ClashFileImportFilter = "All Format (*.dcs;*.txt)|*.dcs;*.txt|DCS (*.dcs)|*.dcs|TEXT (*.txt)|*.txt";
            ClashFileExportFilter = "DCS (*.dcs)|*.dcs";
            ImageFileFilter = "BITMAP (*.bmp) |*.bmp|JPEG (*.jpg) |*.jpg";
            HiddenPartListFilter = "Xml File (*.xml)|*.xml|Excel File (*.xlsx)|*.xlsx";
            // Holds the same entries as OutlineExportFilter below, minus the product's native
            // format.
            OutlineExportFilterWithoutViz = "Excel File (*.xlsx)|*.xlsx|STereoLithography Binary (*.stl)|*.stl|STereoLithography ASCII (*.stl)|*.stl";

            // The native format for outline and find-result export follows the product: .dav for
            // DAView and .viz for every other product type. In the find-result list, the native
            // format is listed first.
            if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
            {
                OutlineExportFilter = "Excel File (*.xlsx)|*.xlsx|STereoLithography Binary (*.stl)|*.stl|STereoLithography ASCII (*.stl)|*.stl|DAV File (*.dav)|*.dav";
                FindResultExportFilter = "DAV File (*.dav)|*.dav|Excel File (*.xlsx)|*.xlsx";
            }
            else
            {
                OutlineExportFilter = "Excel File (*.xlsx)|*.xlsx|STereoLithography Binary (*.stl)|*.stl|STereoLithography ASCII (*.stl)|*.stl|VIZZARD (*.viz)|*.viz";
                FindResultExportFilter = "VIZZARD (*.viz)|*.viz|Excel File (*.xlsx)|*.xlsx";
            }

            CompartmentFileFilter = "Compartment File (*.cpt)|*.cpt";
        }

        /// <summary>
        /// Returns true when the path's extension, in any letter case, is one of the AutoCAD or
        /// HPGL entries. Null or empty input returns false before FileInfo is built. A name with no
        /// extension gives an empty Ext1, so the search string '*;' is not found and the result is
        /// false.
        /// </summary>
        public bool Is2DFile(string file)
        {
            if (string.IsNullOrEmpty(file)) return false;

            FileInfo f1 = new FileInfo(file);
            // Lower-cased so case does not matter: "Plan.DWG" gives ".dwg", and "*.dwg;" is found
            // at index 0 of "*.dwg;*.dxf;", so the result is true.
            string Ext1 = f1.Extension.ToLower();

            // Matches whole entries by substring search in the joined lists, each entry wrapped as
            // "*" + extension + ";": "*.hpgl2;" is found at index 7 of the HPGL list.
            if ((Ext2DAutoCad + ";").IndexOf("*" + Ext1 + ";") != -1 || (Ext2DHPGL + ";").IndexOf("*" + Ext1 + ";") != -1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
