/*
 * Keeps a process-wide list of Open3DFileVO entries for the models currently loaded and answers
 * questions about it. Entries are identified by OpenFileName, compared case-insensitively through
 * Open3DFileVO.Compare, so Add skips duplicates and Remove matches the same way. Queries about the
 * open file, such as IsOpenStatus, IsOpenVizFile, IsOpenVizXmlFile and GetOpenFile(true), succeed
 * only when exactly one entry is present. IsNewModel treats several entries, or one entry without
 * IsOpenFile, as a new model.
 */
using System;
using System.Collections.Generic;

namespace Jalrirel.VIZZARD
{
    public sealed class OpenFile3DManager
    {
        #region [.fields.]
        /// <summary> 열려 있는 모든 파일을 관리한다. </summary>
        static List<Open3DFileVO> dataSource;
        #endregion

        #region [.constructors.]
        /// <summary>
        /// OpenFile3DManager 생성자
        /// </summary>
        static OpenFile3DManager()
        {
            // The list starts empty. Later calls only add, remove or clear entries and never
            // replace the list.
            dataSource = new List<Open3DFileVO>();
            dataSource = new List<Open3DFileVO>();
        }
        #endregion

        #region [.methods.]
        /// <summary>
        /// 열려 있는 파일 대표 목록 중에 아직 없는 경우 추가한다.
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public static bool Add(Open3DFileVO file)
        {
            // Duplicates are judged by case-insensitive OpenFileName, so "A.viz" and "a.viz" count
            // as one entry. Returns false when the file was already listed.
            if( Contains(file) ) return false;

            dataSource.Add(file);
            return true;
        }

        /// <summary>
        /// 모두 제거 
        /// </summary>
        public static void Clear()
        {
            dataSource.Clear();
        }

        /// <summary>
        /// 이미 리스트에 있는 것인지 여부
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public static bool Contains( Open3DFileVO file )
        {
            bool bResult = false;

            foreach( Open3DFileVO vo in dataSource )
            {
                if( vo.Compare(file) ) 
                {
                    bResult = true;
                    break;
                }
            }
            return bResult;
        }

        /// <summary>
        /// 일반적인 OPEN 상황에서 처리
        /// </summary>
        /// <returns></returns>
        public static bool IsOpenStatus()
        {
            if( dataSource.Count != 1 ) return false;

            // 파일명이나 일반 OPEN 여부 파악

            Open3DFileVO item = dataSource[0];
            if( item.IsOpenFile ) return true;

            return false;
        }

        public static bool IsNewModel()
        {
            if( dataSource.Count == 0 ) return false;

            // A single entry opened from a file is not a new model. An empty list returns false
            // earlier, and every other non-empty state returns true.
            if( dataSource.Count == 1 && dataSource[0].IsOpenFile ) return false;    // 오픈파일이다.

            return true;
        }

        /// <summary>
        /// 일반 VIZ 파일인지 확인
        /// </summary>
        /// <returns></returns>
        public static bool IsOpenVizFile()
        {
            if( dataSource.Count != 1 ) return false;

            Open3DFileVO item = dataSource[0];
            if( item.FileType != PeldaNo.OpenFileTypes.VIZ ) return false;

            return true;
        }

        public static bool IsOpenVizXmlFile()
        {
            if( dataSource.Count != 1 ) return false;

            Open3DFileVO item = dataSource[0];
            if( item.FileType != PeldaNo.OpenFileTypes.VIZXML ) return false;

            return true;
        }

        public static Open3DFileVO GetOpenFile(bool OnlyOpenFile )
        {
            // With OnlyOpenFile true, zero or several entries give null. With false, the first
            // entry is returned whenever the list is not empty.
            if( OnlyOpenFile )
                if( dataSource.Count != 1 ) return null;

            if( dataSource.Count == 0 ) return null;

            Open3DFileVO open = dataSource[0];
            if( OnlyOpenFile == false )
            {
                return open;
            }

            if( open.IsOpenFile) return open;
            return null;
        }

        public static bool IsOpenedFile()
        {
            if( dataSource.Count == 0 ) return false;
            return true;
        }

        public static bool IsOpenedFile(string file)
        {
            if( dataSource.Count == 0 ) return false;

            bool bResult = false;

            foreach( Open3DFileVO vo in dataSource )
            {
                // Compares the raw string case-insensitively and does not build an Open3DFileVO,
                // unlike Remove.
                if( vo.OpenFileName.ToLower().Equals(file.ToLower()) ) 
                {
                    bResult = true;
                    break;
                }
            }

            return bResult;
        }

        public static bool IsEmpty()
        {
            if( dataSource.Count == 0 ) return true;
            return false;
        }

        public static void Remove( string file )
        {
            int index = -1;
            // Scans from the end, so only the last matching entry is removed. A fresh Open3DFileVO
            // is built each pass; its constructor throws for an existing file with an unknown
            // extension.
            for( int inx = dataSource.Count; inx > 0 ; inx-- )
            {
                Open3DFileVO vo = dataSource[inx-1];
                if( vo.Compare(new Open3DFileVO(file, false))) 
                {
                    index = inx-1;
                    break;
                }
            }

            if( index != -1 )
                dataSource.RemoveAt(index);
        }

        public static string GetOpenFileName(bool OnlyOpenFile = true )
        {
            Open3DFileVO dataVO = GetOpenFile(OnlyOpenFile);

            if (dataVO == null) return string.Empty;
            return dataVO.OpenFileName;

        }

        public static Open3DFileVO GetFile(int index)
        {
            if( dataSource.Count == 0 ) return null;
            // Only an empty list is checked. An out-of-range index on a non-empty list throws
            // ArgumentOutOfRangeException.
            return dataSource[index];
        }
 

        public static List<string> GetFileList()
        {
            List<string> list = new List<string>();
            foreach( Open3DFileVO file in dataSource)
            {
                list.Add(file.OpenFileName);
            }

            return list;
        }

        public static int GetOpenFileCount()
        {
            return dataSource.Count;
        }

        #endregion
    }
}
