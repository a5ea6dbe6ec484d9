/*
 * Splits serialized text: GetRowData separates records on one character, and GetColumnData
 * separates a record's fields on another.
 */
using System;

namespace PeldaNo
{
    public class Util
    {
        public static char RowSplitter = (char)8597; // ↕
        public static char DataSplitter = (char)167; // §

        public static string[] GetColumnData(string str) { return str.Split(DataSplitter); }
        public static string[] GetRowData(string str) { return str.Split(RowSplitter); }
    }
}
