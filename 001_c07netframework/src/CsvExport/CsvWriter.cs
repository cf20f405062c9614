using System;
using System.IO;
using System.Data;

namespace CsvExport
{
    internal class CsvWriter
    {
        internal void WriteCsv(DataTable SupplierDataTable, string filepath, bool append)
        {
            string value = null;

            StreamWriter reader = new StreamWriter(filepath, append);
            int iColCount = SupplierDataTable.Columns.Count;
            for (int i = 0; i < iColCount; i++)
            {
                reader.Write(SupplierDataTable.Columns[i]);
                if (i < iColCount - 1)
                {
                    reader.Write(",");
                }
            }
            reader.Write(reader.NewLine);
            foreach (DataRow row in SupplierDataTable.Rows)
            {
                for (int i = 0; i < iColCount; i++)
                {
                    if (!Convert.IsDBNull(row[i]))
                    {
                        value = row[i].ToString();

                        value = value.Replace("%2F", "/");
                        value = value.Replace("%5C", "\\");
                        value = value.Replace("%25", "%");
                        if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
                            value = "\"" + value.Replace("\"", "\"\"") + "\"";

                        reader.Write(value);
                    }
                    if (i < iColCount - 1)
                    {
                        reader.Write(",");
                    }
                }
                reader.Write(reader.NewLine);
            }
            reader.Close();
        }
    }
}
