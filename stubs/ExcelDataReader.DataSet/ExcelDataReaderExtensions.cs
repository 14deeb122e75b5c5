// Replacement for the one call the module uses from the ExcelDataReader.DataSet package, which no registry serves here.
using System;
using System.Data;

namespace ExcelDataReader
{
    public static class ExcelDataReaderExtensions
    {
        /// <summary>Every sheet of the reader into a DataSet: one DataTable a sheet, one DataRow a spreadsheet row.</summary>
        public static DataSet AsDataSet(this IExcelDataReader reader)
        {
            var dataSet = new DataSet();
            do
            {
                var table = new DataTable(reader.Name);
                while (reader.Read())
                {
                    while (table.Columns.Count < reader.FieldCount)
                        table.Columns.Add();
                    var row = table.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++)
                        row[i] = reader.GetValue(i) ?? DBNull.Value;
                    table.Rows.Add(row);
                }
                dataSet.Tables.Add(table);
            } while (reader.NextResult());
            return dataSet;
        }
    }
}
