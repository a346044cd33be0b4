/*
 * Turns a DataTable or ListView into a jagged string array with a header row, then writes it
 * through NPOI. Every cell is written as text, so numbers and dates lose their type. It also reads
 * every sheet of a workbook back into DataTables with string columns. Exceptions are caught, and
 * the message goes into one static field shared by all callers; a successful write or read clears
 * it.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace BIMS_GlobalHelper.GHelper_Excel
{
    /// <summary>
    /// Excel 导入导出（.xls 与 .xlsx）
    /// </summary>
    public static class ExcelHelper
    {
        private static string m_lastError = "";

        /// <summary>
        /// 最近一次失败的原因
        /// </summary>
        public static string GetLastError()
        {
            return m_lastError;
        }

        /// <summary>
        /// 导出 DataTable：首行为列名，其后每行一条记录；成功返回 0。
        /// 按扩展名 .xls/.xlsx 选格式；sheetName 作工作表名（去掉非法字符、截到 31 字），调用方的 title 与其相同，不另写标题行
        /// </summary>
        public static int ExportToExcel(string fileName, string sheetName, string title, DataTable dt)
        {
            // One extra row holds the column names. E.g. 3 records and 2 columns give a 4-by-2
            // array.
            string[][] rows = new string[dt.Rows.Count + 1][];
            rows[0] = new string[dt.Columns.Count];
            for (int c = 0; c < dt.Columns.Count; c++)
            {
                rows[0][c] = dt.Columns[c].ColumnName;
            }
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                rows[r + 1] = new string[dt.Columns.Count];
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    // Convert.ToString turns DBNull into an empty string, so nulls export as blank
                    // cells.
                    rows[r + 1][c] = Convert.ToString(dt.Rows[r][c]);
                }
            }
            return WriteRows(fileName, sheetName, rows);
        }

        /// <summary>
        /// 导出 ListView：首行为列标题，宽度为 0 的隐藏列不导出；成功返回 0
        /// </summary>
        public static int ExportToExcel(string fileName, string sheetName, string title, ListView lv)
        {
            string[][] rows = new string[lv.Items.Count + 1][];
            for (int r = 0; r < rows.Length; r++)
            {
                rows[r] = new string[lv.Columns.Count];
            }
            int col = 0;
            foreach (ColumnHeader header in lv.Columns)
            {
                // A zero-width column is hidden. col advances only for visible columns, so the
                // exported columns are packed without gaps.
                if (header.Width == 0)
                {
                    continue;
                }
                rows[0][col] = header.Text;
                for (int r = 0; r < lv.Items.Count; r++)
                {
                    ListViewItem item = lv.Items[r];
                    // An item with fewer subitems than the column's index gets an empty cell
                    // instead of an out-of-range error.
                    rows[r + 1][col] = header.Index < item.SubItems.Count ? item.SubItems[header.Index].Text : "";
                }
                col++;
            }
            for (int r = 0; r < rows.Length; r++)
            {
                // Trims every row to the visible column count. E.g. 5 columns with one hidden give
                // 4 cells per row.
                Array.Resize(ref rows[r], col);
            }
            return WriteRows(fileName, sheetName, rows);
        }

        private static int WriteRows(string fileName, string sheetName, string[][] rows)
        {
            try
            {
                IWorkbook book = IsXls(fileName) ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
                // A null or empty name falls back to Sheet1.
                ISheet sheet = book.CreateSheet(WorkbookUtil.CreateSafeSheetName(string.IsNullOrEmpty(sheetName) ? "Sheet1" : sheetName));
                for (int r = 0; r < rows.Length; r++)
                {
                    IRow row = sheet.CreateRow(r);
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        row.CreateCell(c).SetCellValue(rows[r][c]);
                    }
                }
                // FileMode.Create overwrites an existing file. The workbook is fully built before
                // the file is opened, so an error while building leaves any existing file
                // untouched.
                using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    book.Write(fs);
                }
                m_lastError = "";
                return 0;
            }
            catch (Exception ex)
            {
                m_lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// 读取 Excel 的每个工作表为一个 DataTable：首行为列名，单元格按显示文本读出；失败时返回空 DataSet 并记录原因
        /// </summary>
        public static DataSet ReadExcelToDataSet(string fileName)
        {
            DataSet ds = new DataSet();
            try
            {
                IWorkbook book;
                // FileShare.ReadWrite lets this open succeed when another process already has the
                // file open, if that process allows sharing.
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // WorkbookFactory detects the format from the content, not the extension. The
                    // workbook is used after the stream closes, so Create must have loaded it
                    // fully.
                    book = WorkbookFactory.Create(fs);
                }
                DataFormatter formatter = new DataFormatter();
                // With the evaluator, formula cells are read as their computed result text rather
                // than the formula.
                IFormulaEvaluator evaluator = book.GetCreationHelper().CreateFormulaEvaluator();
                for (int s = 0; s < book.NumberOfSheets; s++)
                {
                    ISheet sheet = book.GetSheetAt(s);
                    DataTable dt = new DataTable(sheet.SheetName);
                    // The first physical row is the header, even if it is not row 0. A sheet
                    // without rows has no header row and gives a table with no columns.
                    IRow header = sheet.GetRow(sheet.FirstRowNum);
                    // LastCellNum is one past the last cell index, so it serves as a count. E.g.
                    // cells A to D give 4.
                    int count = header == null ? 0 : header.LastCellNum;
                    for (int c = 0; c < count; c++)
                    {
                        string name = formatter.FormatCellValue(header.GetCell(c), evaluator).Trim();
                        // Blank or repeated headers get a position name. E.g. the headers Name,
                        // blank, Name become Name, Column2, Column3.
                        dt.Columns.Add(name == "" || dt.Columns.Contains(name) ? "Column" + (c + 1) : name, typeof(string));
                    }
                    // With no columns, the data rows are skipped. Missing rows are skipped as
                    // well, so gaps do not become empty records.
                    for (int r = sheet.FirstRowNum + 1; count > 0 && r <= sheet.LastRowNum; r++)
                    {
                        IRow row = sheet.GetRow(r);
                        if (row == null)
                        {
                            continue;
                        }
                        DataRow dr = dt.NewRow();
                        for (int c = 0; c < count; c++)
                        {
                            dr[c] = formatter.FormatCellValue(row.GetCell(c), evaluator);
                        }
                        dt.Rows.Add(dr);
                    }
                    ds.Tables.Add(dt);
                }
                m_lastError = "";
            }
            catch (Exception ex)
            {
                // Tables added before the exception stay in the returned set. A failure while
                // opening the file leaves the set empty.
                m_lastError = ex.Message;
            }
            return ds;
        }

        private static bool IsXls(string fileName)
        {
            // GetExtension includes the dot, so only names ending in .xls, in any case, match.
            // .xlsx and every other extension get the XML format.
            return string.Equals(Path.GetExtension(fileName), ".xls", StringComparison.OrdinalIgnoreCase);
        }
    }
}
