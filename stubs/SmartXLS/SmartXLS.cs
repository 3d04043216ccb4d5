// Replacement for SmartXLS's WorkBook (no registry here serves SmartXLS): the members that
// BriteNor's Excel.cs calls to lock a sheet, through NPOI.
using System;
using System.IO;
using NPOI.HSSF.UserModel;

namespace SmartXLS
{
    public class WorkBook : IDisposable
    {
        private HSSFWorkbook workbook;

        public void read(string filename)
        {
            using (FileStream stream = new FileStream(filename, FileMode.Open, FileAccess.Read))
                workbook = new HSSFWorkbook(stream);
        }

        /// <summary>Protects (or unprotects) the sheet at that index with the password.</summary>
        public void setSheetProtection(int sheet, string password, bool protect)
        {
            workbook.GetSheetAt(sheet).ProtectSheet(protect ? password : null);
        }

        public void write(string filename)
        {
            using (FileStream stream = new FileStream(filename, FileMode.Create, FileAccess.Write))
                workbook.Write(stream);
        }

        public void Dispose()
        {
            workbook = null;
        }
    }
}
