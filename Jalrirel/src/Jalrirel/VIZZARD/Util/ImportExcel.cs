/*
 * Reads spreadsheets through Aspose.Cells into the program's own objects: a two-column list of
 * node names and paths, a list of timed effect entries with their node paths, or a whole workbook
 * as a DataSet. Each reader opens the file itself and returns an empty list, or null for the
 * DataSet, when the path does not exist. IsSimulationFile and IsNewSimulationFile only inspect
 * layout and answer with codes: 1 for a match, 2 for a mismatch or unexpected error, 3 for an
 * Aspose.Cells error and 4 for a missing file. IsSimulationFile tests the same first-sheet header
 * row and second sheet that GetSimulationList reads, so a caller can reject a file before the
 * reader meets it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using Aspose.Cells;
using Timeline.ValueObject;

namespace Jalrirel.VIZZARD.Util
{
    /// <summary>
    /// Holds one row read by GetHiddenLIst: the column A text as NodeName and the column B text as
    /// NodePath.
    /// </summary>
    public class HiddenVO
    {
        public string NodeName
        {
            get ;
            set ;
        }
        public string NodePath
        {
            get ;
            set ;
        }
    }

    public class ImportExcel
    {
        /// <summary>
        /// Reads the first worksheet from row 1 down, treating row 0 as headers, and stops at the
        /// first row whose column A cell is empty, so a gap in column A hides every row below it.
        /// Column B goes through Convert.ToString, so an empty path becomes an empty string, not
        /// null. Load and read errors are rethrown to the caller.
        /// </summary>
        public static List<HiddenVO> GetHiddenLIst(string strFilePath)
        {
            List<HiddenVO> lstHidden = new List<HiddenVO>();
            if (!File.Exists(strFilePath)) return lstHidden;

            LoadOptions options = new LoadOptions();
            try
            {
                Workbook wBook = new Workbook(strFilePath, options);
                Worksheet worksheet = wBook.Worksheets[0];
                int j = 1;
                while(wBook.Worksheets[0].Cells[j, 0].Value != null)
                {
                    string nodeName = System.Convert.ToString(wBook.Worksheets[0].Cells[j, 0].Value);
                    string nodePath = System.Convert.ToString(wBook.Worksheets[0].Cells[j, 1].Value);
                    HiddenVO vo = new HiddenVO();
                    vo.NodeName = nodeName;
                    vo.NodePath = nodePath;
                    lstHidden.Add(vo);
                    j++;
                }
            }
            catch (Exception)
            {
                throw;
            }

            return lstHidden;
        }

        /// <summary>
        /// Builds one KeyItem2 per row of the first sheet, with row 0 as the header and the first
        /// empty column A cell as the end, then pairs each item by position with a column of the
        /// second sheet that lists its node paths. For example, the third row read becomes
        /// lstSimulation[2] and takes its paths from column C of the second sheet. Column A serves
        /// only as the end marker, and column 8 is not read.
        /// </summary>
        public static List<KeyItem2> GetSimulationList(string strFilePath)
        {
            List<KeyItem2> lstSimulation = new List<KeyItem2>();
            if (!File.Exists(strFilePath)) return lstSimulation;

            LoadOptions options = new LoadOptions();
            try
            {
                Workbook wBook = new Workbook(strFilePath, options);
                Worksheet worksheet = wBook.Worksheets[0];
                int j = 1;
                while(wBook.Worksheets[0].Cells[j, 0].Value != null)
                {
                    KeyItem2 ki2 = new KeyItem2();
                    ki2.effectItem2 = new EffectItem2();
                    ki2.IsEffectItem = true;
                    ki2.effectItem2.Title = System.Convert.ToString(wBook.Worksheets[0].Cells[j, 1].Value);
                    // Value.ToString() throws on an empty cell, and the outer catch passes the error
                    // to the caller, so a row with a blank required cell fails the whole read.
                    ki2.effectItem2.Axis = wBook.Worksheets[0].Cells[j, 2].Value.ToString();
                    ki2.effectItem2.EffectTime = float.Parse(wBook.Worksheets[0].Cells[j, 3].Value.ToString());
                    // Distance must be a whole number. Text such as "12.5" makes ToInt32 throw,
                    // which fails the read.
                    ki2.effectItem2.EffectDistance = System.Convert.ToInt32(wBook.Worksheets[0].Cells[j, 4].Value.ToString());
                    // Only the exact text of EffectType.ON turns the effect on; any other text,
                    // including a different letter case, gives OFF.
                    if (wBook.Worksheets[0].Cells[j, 5].Value.ToString().Equals(EffectType.ON.ToString())) ki2.effectItem2.OnEffect = EffectType.ON;
                    else ki2.effectItem2.OnEffect = EffectType.OFF;
                    ki2.ScheduleTime = System.Convert.ToDateTime(wBook.Worksheets[0].Cells[j, 6].Value.ToString());
                    string strDisType = wBook.Worksheets[0].Cells[j, 7].Value.ToString();
                    // The unit must match cm, m or mm exactly; any other text leaves DistanceType
                    // at its default value.
                    if (strDisType.Equals(EffectDistanceType.cm.ToString())) ki2.DistanceType = EffectDistanceType.cm;
                    else if (strDisType.Equals(EffectDistanceType.m.ToString())) ki2.DistanceType = EffectDistanceType.m;
                    else if (strDisType.Equals(EffectDistanceType.mm.ToString())) ki2.DistanceType = EffectDistanceType.mm;
                    // The comment column is optional: errors here are swallowed so a bad comment
                    // cell never drops the row, and an empty cell gives an empty string.
                    try
                    {
                        string strComment = System.Convert.ToString(wBook.Worksheets[0].Cells[j, 9].Value);
                        ki2.Comment = strComment;
                    }
                    catch(Exception)
                    {
                    }
                    lstSimulation.Add(ki2);
                    j++;
                }
            }
            catch (Exception)
            {
                throw;
            }

            // The workbook is loaded a second time for the node-path pass. Any exception here,
            // such as a missing second sheet, is swallowed, so items from that point on keep
            // whatever NodeIndexes they had, and the list from the first pass is still returned.
            try
            {
                Workbook wBook = new Workbook(strFilePath, options);
                Worksheet worksheet = wBook.Worksheets[1];
                int j = 0;
                for(int i = 0; i < lstSimulation.Count; i++)
                {
                    string strIndex = string.Empty;
                    // Walks column i of the second sheet from row 0 until an empty cell and joins
                    // the values with '§', so cells "P1", "P2", "P3" give "P1§P2§P3"; an empty
                    // column leaves NodeIndexes as an empty string.
                    while(wBook.Worksheets[1].Cells[j, i].Value != null)
                    {
                        string path = wBook.Worksheets[1].Cells[j, i].Value.ToString();
                        if(strIndex == string.Empty)
                        {
                            strIndex += string.Format("{0}", path);
                        }
                        else
                        {
                            strIndex += string.Format("§{0}", path);
                        }
                        j++;
                    }
                    // Resets the row so the next item's column is read from its top.
                    j = 0;
                    lstSimulation[i].NodeIndexes = strIndex;
                }
            }
            catch(Exception)
            {
            }

            return lstSimulation;
        }

        /// <summary>
        /// Checks that the second sheet's name and the ten header cells in row 0 of the first sheet
        /// match the resource text in Korean, English or Chinese. Each cell may use any of the
        /// three languages, so one header row can mix them. Returns 1 on a full match and 2 at the
        /// first mismatch.
        /// </summary>
        public static int IsSimulationFile(string strFilePath)
        {
            if (!File.Exists(strFilePath)) return 4;

            LoadOptions options = new LoadOptions();
            try
            {
                Workbook wBook = new Workbook(strFilePath, options);
                // A workbook with no sheets is rejected before any sheet is indexed.
                if (wBook.Worksheets.Count == 0) return 2;
                if (!wBook.Worksheets[1].Name.Equals(ResourceManager.GetKeyValue(LanguageType.KOREAN, "CON1365", "NodeIndexes")) &&
                    !wBook.Worksheets[1].Name.Equals(ResourceManager.GetKeyValue(LanguageType.ENGLISH, "CON1365", "NodeIndexes")) &&
                    !wBook.Worksheets[1].Name.Equals(ResourceManager.GetKeyValue(LanguageType.CHINESE, "CON1365", "NodeIndexes")))
                        return 2;
                Worksheet worksheet = wBook.Worksheets[0];
                // A blank header cell has a null Value, and the ToString call then throws, which
                // the general catch turns into 2.
                if (!wBook.Worksheets[0].Cells[0, 0].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.KOREAN, "TXT0033", "No.")) &&
                    !wBook.Worksheets[0].Cells[0, 0].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.ENGLISH, "TXT0033", "No.")) &&
                    !wBook.Worksheets[0].Cells[0, 0].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.CHINESE, "TXT0033", "No.")))
                    return 2;
                // Spaces are removed from the expected text before comparing, so this header must
                // be written without spaces.
                if (!wBook.Worksheets[0].Cells[0, 1].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.KOREAN, "CON1242", "개체이름").Replace(" ", "")) &&
                    !wBook.Worksheets[0].Cells[0, 1].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.ENGLISH, "CON1242", "개체이름").Replace(" ", "")) &&
                    !wBook.Worksheets[0].Cells[0, 1].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.CHINESE, "CON1242", "개체이름").Replace(" ", "")))
                    return 2;
                if (!wBook.Worksheets[0].Cells[0, 2].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.KOREAN, "CON1243", "축")) &&
                    !wBook.Worksheets[0].Cells[0, 2].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.ENGLISH, "CON1243", "축")) &&
                    !wBook.Worksheets[0].Cells[0, 2].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.CHINESE, "CON1243", "축")))
                    return 2;
                if (!wBook.Worksheets[0].Cells[0, 3].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.KOREAN, "CON1244", "시간(Sec)")) &&
                    !wBook.Worksheets[0].Cells[0, 3].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.ENGLISH, "CON1244", "시간(Sec)")) &&
                    !wBook.Worksheets[0].Cells[0, 3].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.CHINESE, "CON1244", "시간(Sec)")))
                    return 2;
                if (!wBook.Worksheets[0].Cells[0, 4].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.KOREAN, "CON1245", "거리")) &&
                    !wBook.Worksheets[0].Cells[0, 4].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.ENGLISH, "CON1245", "거리")) &&
                    !wBook.Worksheets[0].Cells[0, 4].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.CHINESE, "CON1245", "거리")))
                    return 2;
                if (!wBook.Worksheets[0].Cells[0, 5].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.KOREAN, "CON1246", "켜기/끄기")) &&
                    !wBook.Worksheets[0].Cells[0, 5].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.ENGLISH, "CON1246", "켜기/끄기")) &&
                    !wBook.Worksheets[0].Cells[0, 5].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.CHINESE, "CON1246", "켜기/끄기")))
                    return 2;
                if (!wBook.Worksheets[0].Cells[0, 6].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.KOREAN, "CON1247", "일정")) &&
                    !wBook.Worksheets[0].Cells[0, 6].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.ENGLISH, "CON1247", "일정")) &&
                    !wBook.Worksheets[0].Cells[0, 6].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.CHINESE, "CON1247", "일정")))
                    return 2;
                if (!wBook.Worksheets[0].Cells[0, 7].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.KOREAN, "CON1285", "단위")) &&
                    !wBook.Worksheets[0].Cells[0, 7].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.ENGLISH, "CON1285", "단위")) &&
                    !wBook.Worksheets[0].Cells[0, 7].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.CHINESE, "CON1285", "단위")))
                    return 2;
                if (!wBook.Worksheets[0].Cells[0, 8].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.KOREAN, "TXT0243", "이미지")) &&
                    !wBook.Worksheets[0].Cells[0, 8].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.ENGLISH, "TXT0243", "이미지")) &&
                    !wBook.Worksheets[0].Cells[0, 8].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.CHINESE, "TXT0243", "이미지")))
                    return 2;
                if (!wBook.Worksheets[0].Cells[0, 9].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.KOREAN, "CON1643", "주석")) &&
                    !wBook.Worksheets[0].Cells[0, 9].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.ENGLISH, "CON1643", "주석")) &&
                    !wBook.Worksheets[0].Cells[0, 9].Value.ToString().Equals(ResourceManager.GetKeyValue(LanguageType.CHINESE, "CON1643", "주석")))
                    return 2;
                return 1;
            }
            catch (CellsException)
            {
                // Errors raised by Aspose.Cells, for example while loading the file, are reported
                // apart from layout mismatches.
                return 3;
            }
            catch(Exception)
            {
                // Any other error, including a null header cell, reports a mismatch.
                return 2;
            }
        }
        /// <summary>
        /// Accepts a workbook only when every sheet's name appears in sheetnames; extra names in
        /// the list and their order do not matter. For example, sheets "A" and "B" checked against
        /// {"A","B","C"} give 1, while a sheet named "D" gives 2. Names must match exactly, case
        /// included. An empty list rejects any workbook, and a null list ends in the general catch
        /// with 2.
        /// </summary>
        public static int IsNewSimulationFile(string strFilePath, List<string> sheetnames)
        {
            if (!File.Exists(strFilePath)) return 4;

            LoadOptions options = new LoadOptions();
            try
            {
                Workbook wBook = new Workbook(strFilePath, options);
                if (wBook.Worksheets.Count == 0) return 2;

                for(int i = 0; i < wBook.Worksheets.Count; i++)
                {
                    Worksheet worksheet = wBook.Worksheets[i];

                    bool match = false;
                    for(int j = 0; j < sheetnames.Count; j++)
                    {
                        if(sheetnames[j].Equals(worksheet.Name))
                        {
                            match = true;
                            break;
                        }
                    }
                    if (!match) return 2;
                }

                return 1;
            }
            catch (CellsException)
            {
                return 3;
            }
            catch (Exception)
            {
                return 2;
            }
        }

        /// <summary>
        /// Turns every worksheet into a DataTable named after the sheet, with row 0 giving the
        /// column names and the rows below it the data. Returns null only for a missing file.
        /// Otherwise the DataSet is returned, and after an error it holds just the tables finished
        /// before it, since exceptions are swallowed.
        /// </summary>
        public static DataSet GetNewSimulationData(string strFilePath)
        {
            DataSet dataset = new DataSet();
            if (!File.Exists(strFilePath)) return null;

            LoadOptions options = new LoadOptions();
            try
            {
                Workbook wBook = new Workbook(strFilePath, options);
                for (int i = 0; i < wBook.Worksheets.Count; i++)
                {
                    Worksheet worksheet = wBook.Worksheets[i];
                    // Exports MaxDataRow rows starting at row 1, which covers rows 1 through
                    // MaxDataRow, across the used column span. Example: a header in row 0 with
                    // data in rows 1 to 5 and columns B to D gives MaxDataRow 5, MinDataColumn 1
                    // and MaxDataColumn 3, so 5 rows by 3 columns are taken starting at B2.
                    DataTable table = worksheet.Cells.ExportDataTable(1, worksheet.Cells.MinDataColumn, worksheet.Cells.MaxDataRow, worksheet.Cells.MaxDataColumn - worksheet.Cells.MinDataColumn + 1);
                    table.TableName = worksheet.Name;

                    for (int j = 0; j < table.Columns.Count; j++)
                    {
                        // Header text replaces the exported column names. Two clashing headers in
                        // one sheet make the DataTable throw on rename, which ends the loop
                        // through the swallowed catch.
                        table.Columns[j].ColumnName = worksheet.Cells[0, worksheet.Cells.MinDataColumn + j].StringValue;
                    }

                    dataset.Tables.Add(table);
                }
            }
            catch (Exception)
            {
            }

            // Writes the collected data as XML to standard output.
            Console.WriteLine(dataset.GetXml());

            return dataset;
        }
    }
}
