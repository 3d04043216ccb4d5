// Replacement for the Jet 4.0 OLE DB provider's Excel access, which Mono can't give
// (OleDbConnection.Open throws there): the OleDbConnection, OleDbCommand and parameter members
// that BriteNor's Excel.cs calls. It carries out Excel.cs's statements,
//   UPDATE [Sheet$A3:M3] SET F1 = ?, F2 = ?, ...
// on the .xls that Data Source names, through NPOI: Fn is the n-th column of the range, ? takes
// the parameters in order. Compiled into BriteNor, these types take the place of System.Data's.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        private readonly string dataSource;
        internal HSSFWorkbook Workbook;

        public OleDbConnection(string connectionString)
        {
            dataSource = Regex.Match(connectionString, @"Data Source=([^;]*)").Groups[1].Value;
        }

        public void Open()
        {
            using (FileStream stream = new FileStream(dataSource, FileMode.Open, FileAccess.Read))
                Workbook = new HSSFWorkbook(stream);
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand(this);
        }

        /// <summary>Writes the changed workbook back to its file.</summary>
        public void Close()
        {
            if (Workbook == null) return;
            using (FileStream stream = new FileStream(dataSource, FileMode.Create, FileAccess.Write))
                Workbook.Write(stream);
            Workbook = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }

        public void Clear()
        {
            Values.Clear();
        }
    }

    public class OleDbCommand : IDisposable
    {
        private static readonly Regex Update = new Regex(@"^UPDATE \[(?<sheet>[^$\]]+)\$(?<from>[A-Z]+\d+):(?<to>[A-Z]+\d+)\] SET (?<set>.+)$", RegexOptions.IgnoreCase);
        private readonly OleDbConnection connection;
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        internal OleDbCommand(OleDbConnection connection)
        {
            this.connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        /// <summary>Sets the cells of every row of the range; returns the number of rows.</summary>
        public int ExecuteNonQuery()
        {
            Match match = Update.Match(CommandText.Trim());
            if (!match.Success) throw new InvalidOperationException("Desteklenmeyen komut: " + CommandText);

            ISheet sheet = connection.Workbook.GetSheet(match.Groups["sheet"].Value);
            if (sheet == null) throw new InvalidOperationException("Sayfa bulunamadı: " + match.Groups["sheet"].Value);
            CellReference from = new CellReference(match.Groups["from"].Value);
            CellReference to = new CellReference(match.Groups["to"].Value);

            string[] assignments = match.Groups["set"].Value.Split(',');
            for (int r = from.Row; r <= to.Row; r++)
            {
                IRow row = sheet.GetRow(r) ?? sheet.CreateRow(r);
                for (int i = 0; i < assignments.Length; i++)
                {
                    int column = from.Col + int.Parse(Regex.Match(assignments[i], @"F(\d+)").Groups[1].Value) - 1;
                    ICell cell = row.GetCell(column) ?? row.CreateCell(column);
                    cell.SetCellValue(Convert.ToString(parameters.Values[i]));
                }
            }
            return to.Row - from.Row + 1;
        }

        public void Dispose()
        {
        }
    }
}
