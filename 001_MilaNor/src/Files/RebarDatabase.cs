/*
 * Loads reinforcing-bar rows from a whitespace-separated text file into memory once, when the
 * object is constructed, and then finds rows by grade, size and usage type. The parameterless
 * constructor first works out the file path from the model folder or from advanced-option folders;
 * both constructors then fill the list through initialize. If the file is missing, the list stays
 * empty and every lookup returns null. A line that fails to parse is dropped on its own, but a
 * read failure stops loading with an exception that names the file and the last line read.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using TS = Tekla.Structures;
using Tekla.Structures.Geometry3d;

using MilaNor;
using MilaNor.Modelling;

namespace MilaNor.Files
{
    public class RebarDatabase
    {
        #region Private Struct
        /// <summary>
        /// Holds the criteria of the current lookup, because the one-argument predicate given to
        /// List.Find has no other way to receive them.
        /// </summary>
        private struct SearchCondition
        {
            internal SearchCondition(string grade, string size, RebarUsageType usageType)
            {
                _grade = grade;
                _size = size;
                _usageType = usageType;
            }

            internal string Grade { get { return _grade; } }
            internal string Size { get { return _size; } }
            internal RebarUsageType UsageType { get { return _usageType; } }

            private string _grade;
            private string _size;
            private RebarUsageType _usageType;
        }
        #endregion

        #region Private Members
        /// <summary>
        /// GetRebarData sets this just before each search and matchesSearchCondition reads it, so
        /// it only ever holds the most recent criteria.
        /// </summary>
        SearchCondition _searchCondition;
        #endregion

        #region Public Members
        public RebarDatabase(string fileName)
        {
            initialize(fileName);
        }

        public RebarDatabase()
            : this(getFilePath())
        {
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// 指定した鉄筋の情報を返します。該当する鉄筋が存在しない場合は null を返します。
        /// </summary>
        /// <param name="grade">取得する規格</param>
        /// <param name="size">取得する鉄筋径</param>
        /// <param name="usageType">取得する使用区分</param>
        /// <returns>検索結果の鉄筋情報。存在しない場合は null。</returns>
        public RebarDatabaseRow GetRebarData(string grade, string size, RebarUsageType usageType)
        {
            _searchCondition = new SearchCondition(grade, size, usageType);

            // Find checks the rows in file order and returns the first row whose grade, size and
            // usage type all match. If the file has duplicate rows, the earlier line wins; if
            // nothing matches, the result is null.
            return _dataRows.Find(matchesSearchCondition);
        }

        private bool matchesSearchCondition(RebarDatabaseRow row)
        {
            if (row.Grade == _searchCondition.Grade)
            {
                if (row.Size == _searchCondition.Size)
                {
                    if (row.UsageType == _searchCondition.UsageType)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion

        #region Privates Members
        /// <summary>
        /// This list is created where it is declared, so it exists before the constructor body
        /// calls initialize.
        /// </summary>
        List<RebarDatabaseRow> _dataRows = new List<RebarDatabaseRow>();
        #endregion

        #region Private Methods
        /// <summary>
        /// DBファイルのパスを返します。
        /// </summary>
        static string getFilePath()
        {
            string modelPath = MilaNor.Modelling.TsHelper.GetInfo().ModelPath;
            List<string> modelTypes = new List<string>();
            // The model folder is tried first. The path is built by plain concatenation, so
            // ModelPath has to end with a separator for the file to be found.
            FileInfo fileInfo = new FileInfo(modelPath + "Folder_CYRILIX_DB.xml");

            if(!fileInfo.Exists)
            {
                modelTypes.Add("RSW");
                modelTypes.Add("DPJ");
                modelTypes.Add("BR");
                // The option folders are tried in the listed order, and the loop stops at the
                // first one that holds the file. If none does, fileInfo keeps the last candidate
                // it tried, so the method returns a path to a missing file and initialize leaves
                // the table empty.
                foreach(string type in modelTypes)
                {
                    string optionPath = null;
                    Tools.GetAdvancedOptions(type, ref optionPath);
                    if(optionPath.Length > 0)
                    {
                        fileInfo = new FileInfo(optionPath + "Folder_CYRILIX_DB.xml");
                        if(fileInfo.Exists)
                        {
                            break;
                        }
                    }
                }
            }
            return fileInfo.FullName;
        }

        /// <summary>
        /// ファイルから初期化します。
        /// </summary>
        /// <param name="fileName">初期化に使用するファイルのパス</param>
        private void initialize(string fileName)
        {
            FileInfo fileInfo = new FileInfo(fileName);

            if (fileInfo.Exists == false)
            {
                return;
            }

            using (StreamReader reader = fileInfo.OpenText())
            {
                string line = string.Empty;
                // Each run of spaces or tabs becomes one ';' before the split, and the earlier
                // Trim prevents empty first or last fields, so "D10  SD295\tX" gives three fields.
                System.Text.RegularExpressions.Regex rg = new System.Text.RegularExpressions.Regex(@"\s+");
                try
                {
                    while ((line = reader.ReadLine()) != null)
                    {
                        line = line.Trim();
                        // A line that contains COMMENT or FILTER anywhere in it, not only at the
                        // start, is skipped.
                        if (line.IndexOf("COMMENT") != -1)
                        {
                            continue;
                        }

                        if (line.IndexOf("FILTER") != -1)
                        {
                            continue;
                        }

                        if (string.IsNullOrEmpty(line))
                        {
                            continue;
                        }
                        line = rg.Replace(line, ";");
                        string[] lineData = line.Split(new char[] { ';' });
                        // A row with too few fields or an unconvertible number throws in the
                        // RebarDatabaseRow constructor and is left out, so the rest of the file
                        // still loads.
                        try
                        {
                            _dataRows.Add(new RebarDatabaseRow(lineData));
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    // This is reached only by failures outside row construction, such as a read
                    // error. The original exception is kept as the inner exception.
                    string description = "Folder_CYRILIX_DB.xml の読み込み時にエラーが発生しました。" + Environment.NewLine + fileInfo.FullName + Environment.NewLine;
                    description += "エラー発生行:" + line;
                    throw new ApplicationException(description, ex);
                }
            }
        }
        #endregion
    }
}
