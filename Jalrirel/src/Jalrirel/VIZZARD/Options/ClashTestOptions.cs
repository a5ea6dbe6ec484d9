/*
 * Holds the settings for a clash test's result output: snapshot size, four image export slots,
 * assembly and view toggles, a filter string, and the path of the filter rules file.
 */
using VIZCore3D;


namespace Jalrirel.VIZZARD.Options
{
    public class ClashTestOptions
    {
        public ClashTestOptions()
        {
            ResultExportImage1 = CLASHRESULT_EXPORTTYPE.NONE;
            ResultExportImage2 = CLASHRESULT_EXPORTTYPE.NONE;
            ResultExportImage3 = CLASHRESULT_EXPORTTYPE.NONE;
            ResultExportImage4 = CLASHRESULT_EXPORTTYPE.NONE;
            // Snapshots default to 1024 by 1024 pixels; ResultAssembly is the only toggle switched
            // on by default.
            SnapShotWidth = 1024;
            SnapShotHeight = 1024;

            ResultAssembly = true;
            ResultExportBackColor = false;
            ResultExportIso = false;
            ResultExportPlan = false;
            ResultExportSection = false;
            ResultExportElevation = false;
            ResultFit = false;
        }
        public int SnapShotWidth { get; set; }
        public int SnapShotHeight { get; set; }
        /// <summary>
        /// No default is assigned, so this stays null until set.
        /// </summary>
        public string ResultFilterString1 { get; set; }
        public string ResultFilterTemplateDeployFile
        {
           get
           {
              // The path is recomputed on every read, so it follows the current product type; both
              // file names sit in the application run path.
              string strPath = "";
              if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                 strPath = string.Format(@"{0}\ClashTestResultFilterRules.ini", Configuration.ApplicationRunPath);
              else
                 strPath = string.Format(@"{0}\ShClashFilter.ini", Configuration.ApplicationRunPath);

              return strPath;
           }
        }
        public bool ResultAssembly { get; set; }
        public bool ResultExportBackColor { get; set; }
        public bool ResultExportIso { get; set; }
        public bool ResultExportPlan { get; set; }
        public bool ResultExportSection { get; set; }
        public bool ResultExportElevation { get; set; }
        public bool ResultFit { get; set; }

        /// <summary>
        /// The four image slots are public fields rather than properties, and each starts as NONE.
        /// </summary>
        public CLASHRESULT_EXPORTTYPE ResultExportImage1;
        public CLASHRESULT_EXPORTTYPE ResultExportImage2;
        public CLASHRESULT_EXPORTTYPE ResultExportImage3;
        public CLASHRESULT_EXPORTTYPE ResultExportImage4;
    }
}
