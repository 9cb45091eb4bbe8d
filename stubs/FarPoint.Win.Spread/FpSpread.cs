// Stand-in for the commercial FarPoint Spread grid control, which no registry serves: only the
// members that Contador's forms call. It shows its sheet in a DataGridView and saves it as a real
// .xls through NPOI.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace FarPoint.Win.Spread
{
    public enum ScrollBarPolicy { AsNeeded, Always, Never }

    public class FpSpread : Control, ISupportInitialize
    {
        public readonly List<SheetView> Sheets = new List<SheetView>();
        public ScrollBarPolicy HorizontalScrollBarPolicy { get; set; }
        public ScrollBarPolicy VerticalScrollBarPolicy { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (SheetView folha in Sheets)
            {
                folha.Grade.ScrollBars = (HorizontalScrollBarPolicy == ScrollBarPolicy.Never ? ScrollBars.None : ScrollBars.Horizontal)
                    | (VerticalScrollBarPolicy == ScrollBarPolicy.Never ? ScrollBars.None : ScrollBars.Vertical);
                Controls.Add(folha.Grade);
            }
        }

        /// <summary>
        /// Writes the first sheet to an .xls file: the column header labels in the first row, then
        /// the text of every cell of every row.
        /// </summary>
        public void SaveExcel(String fileName)
        {
            DataGridView grade = Sheets[0].Grade;
            HSSFWorkbook pasta = new HSSFWorkbook();
            ISheet planilha = pasta.CreateSheet(Sheets[0].SheetName);
            IRow cabecalho = planilha.CreateRow(0);
            for (int c = 0; c < grade.ColumnCount; c++)
            {
                cabecalho.CreateCell(c).SetCellValue(grade.Columns[c].HeaderText);
            }
            for (int r = 0; r < grade.RowCount; r++)
            {
                IRow linha = planilha.CreateRow(r + 1);
                for (int c = 0; c < grade.ColumnCount; c++)
                {
                    linha.CreateCell(c).SetCellValue(Convert.ToString(grade[c, r].Value));
                }
            }
            using (FileStream arquivo = File.Create(fileName))
            {
                pasta.Write(arquivo);
            }
        }
    }
}

namespace FarPoint.Win.Spread.CellType
{
    public class CurrencyCellType
    {
    }

    public class TextCellType
    {
    }
}

namespace FarPoint.Win.Spread.Model
{
    public enum ReferenceStyle { A1, R1C1 }
}
