/*
 * Writes a DataTable as comma-separated text: a header line of column names, then one line per
 * row, with DBNull cells left empty. With append false the file is overwritten; with append true
 * the header is written again after the existing content.
 */
using System;
using System.IO;
using System.Data;

namespace CsvExport
{
    internal class CsvWriter
    {
        internal void WriteCsv(DataTable dataTable, string filepath, bool append)
        {
            string value = null;

            StreamWriter writer = new StreamWriter(filepath, append);
            int iColCount = dataTable.Columns.Count;
            for (int i = 0; i < iColCount; i++)
            {
                writer.Write(dataTable.Columns[i]);
                if (i < iColCount - 1)
                {
                    writer.Write(",");
                }
            }
            writer.Write(writer.NewLine);
            foreach (DataRow row in dataTable.Rows)
            {
                for (int i = 0; i < iColCount; i++)
                {
                    if (!Convert.IsDBNull(row[i]))
                    {
                        value = row[i].ToString();

                        value = value.Replace("%2F", "/");
                        value = value.Replace("%5C", "\\");
                        // %25 is decoded last so an encoded percent is not decoded twice: "%252F"
                        // becomes "%2F", not "/".
                        value = value.Replace("%25", "%");
                        // Quotes are doubled inside the wrapping quotes, so a"b,c is written as
                        // "a""b,c".
                        if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
                            value = "\"" + value.Replace("\"", "\"\"") + "\"";

                        writer.Write(value);
                    }
                    if (i < iColCount - 1)
                    {
                        writer.Write(",");
                    }
                }
                writer.Write(writer.NewLine);
            }
            writer.Close();
        }
    }
}
