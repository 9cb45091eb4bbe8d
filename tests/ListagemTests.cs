/*
 * Lists the sample NFE, NFCE and SAT documents of one CNPJ for month 052024 through the main form
 * and checks the rows and totals shown, the files saved locally and the refusal messages. Lista
 * fills in type, CNPJ and month, clicks the list button and returns the message box texts; Linha
 * reads a grid row as text. Amounts are written with a decimal comma.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Contador.Tests
{
    /// <summary>
    /// "Listar XML" against the server stand-in and its sample documents for CNPJ 11.222.333/0001-81.
    /// </summary>
    public class ListagemTests : TelaContador
    {
        /// <summary>
        /// The totals row sits in the listing grid under the documents, with an empty key cell and
        /// "Total" in the date column, and the separate totals grid repeats the same eight amounts
        /// in its first row.
        /// </summary>
        private void TotaisConferem(int Linha, params String[] Valores)
        {
            Assert.Equal(new[] { "", "Total" }.Concat(Valores), this.Linha("axfpSpreadXML", Linha));
            Assert.Equal(Valores, this.Linha("axfpSpreadTOTAL", 0).Take(8));
        }

        [Fact]
        public void ListaNFE()
        {
            Assert.Equal("", Lista("NFE", CNPJ, "052024"));
            Assert.Equal(new[] { "35240511222333000181550010000001231123456780", "10/05/2024", "12,50", "100,25", "1,10", "0,65", "3,01", "0,00", "0,00", "0,40" }, Linha("axfpSpreadXML", 0));
            Assert.Equal(new[] { "35240511222333000181550010000001241876543215", "21/05/2024", "7,35", "40,80", "0,00", "0,27", "1,23", "0,00", "0,00", "2,05" }, Linha("axfpSpreadXML", 1));
            // Each total is the column sum of the two rows above, as in 12,50 + 7,35 = 19,85 for
            // ICMS and 0,40 + 2,05 = 2,45 in the last column.
            TotaisConferem(2, "19,85", "141,05", "1,10", "0,92", "4,24", "0,00", "0,00", "2,45");
            Assert.Equal("2", Controle<TextBox>("txtQuantidadeTotal").Text);
            Assert.True(File.Exists(Path.Combine(Pasta, "Arquivos/Contador/" + CNPJ + "/ComponenteNFE/202405/NFE35240511222333000181550010000001231123456780-nfe.xml")));
            Assert.True(Controle<Button>("btnExcel").Enabled);
        }

        [Fact]
        public void ListaNFCEPintandoANotaCancelada()
        {
            Assert.Equal("", Lista("NFCE", CNPJ, "052024"));
            Assert.Equal(new[] { "35240511222333000181650010000004561234567891", "03/05/2024", "3,60", "20,90", "0,50", "0,14", "0,63", "0,00", "0,00", "0,00" }, Linha("axfpSpreadXML", 0));
            Assert.Equal(new[] { "35240511222333000181650010000004571765432104", "17/05/2024", "5,40", "30,15", "0,00", "0,20", "0,91", "0,00", "0,00", "1,25" }, Linha("axfpSpreadXML", 1));
            DataGridView Celulas = (DataGridView)Controle<Control>("axfpSpreadXML").Controls[0];
            int Vermelho = Color.FromArgb(255, 99, 71).ToArgb();
            Assert.NotEqual(Vermelho, Celulas.Rows[0].DefaultCellStyle.BackColor.ToArgb());
            // Only the second note is painted in the red 255,99,71 that marks it as cancelled.
            Assert.Equal(Vermelho, Celulas.Rows[1].DefaultCellStyle.BackColor.ToArgb());
            // The cancel event is downloaded and counted, but read into no row.
            Assert.True(Linha("axfpSpreadXML", 2).All(Texto => Texto == ""));
            // The totals come after the empty row, at index 3, and still include the cancelled
            // note: 3,60 + 5,40 = 9,00.
            TotaisConferem(3, "9,00", "51,05", "0,50", "0,34", "1,54", "0,00", "0,00", "1,25");
            Assert.True(File.Exists(Path.Combine(Pasta, "Arquivos/Contador/" + CNPJ + "/ComponenteNFCE/05-2024/NFCE35240511222333000181650010000004571765432104-caneve.xml")));
            Lista("SAT", CNPJ, "052024");
            // A later listing of another type leaves that reused row unpainted, so the colour does
            // not carry over.
            Assert.NotEqual(Vermelho, Celulas.Rows[1].DefaultCellStyle.BackColor.ToArgb());
        }

        [Fact]
        public void ListaSAT()
        {
            Assert.Equal("", Lista("SAT", CNPJ, "052024"));
            Assert.Equal(new[] { "35240511222333000181599000123450001231234568", "08/05/2024", "1,80", "15,90", "0,00", "0,10", "0,48", "0,05", "0,22", "0,00" }, Linha("axfpSpreadXML", 0));
            Assert.Equal(new[] { "35240511222333000181599000123450001249876541", "25/05/2024", "2,70", "22,35", "1,00", "0,15", "0,69", "0,07", "0,33", "0,50" }, Linha("axfpSpreadXML", 1));
            TotaisConferem(2, "4,50", "38,25", "1,00", "0,25", "1,17", "0,12", "0,55", "0,50");
            Assert.True(File.Exists(Path.Combine(Pasta, "Arquivos/Contador/" + CNPJ + "/ComponenteSAT/05-2024/AD35240511222333000181599000123450001231234568.xml")));
        }

        [Fact]
        public void RecusaListagemSemOsDados()
        {
            String Endereco = CamposFTP.urlDIRPHP;
            try
            {
                // Port 9 on the local machine is expected to refuse, so the connection check
                // fails; the address is restored in finally because CamposFTP is static and shared
                // by every test.
                CamposFTP.urlDIRPHP = "http://localhost:9/arquivos/ListaChaveAC.php?baseDir=contador/";
                Assert.Equal("Erro na conexão com a internet.", Lista("NFE", CNPJ, "052024"));
            }
            finally
            {
                CamposFTP.urlDIRPHP = Endereco;
            }
            Assert.Equal("Insira um CPNJ", Lista("NFE", "", "052024"));
            Assert.Equal("CNPJ 11222333000182 inválido verifique o número", Lista("NFE", "11222333000182", "052024"));
            Assert.Equal("Insira uma data.", Lista("NFE", CNPJ, ""));
            // A month of four digits leaves the mask incomplete and counts as no date.
            Assert.Equal("Insira uma data.", Lista("NFE", CNPJ, "0520"));
            Assert.Equal("Cliente ainda não subiu os arquivos no servidor!", Lista("NFE", CNPJ, "062024"));
            Assert.False(Controle<Button>("btnExcel").Enabled);
        }

        [Fact]
        public void NaoBaixaDeNovoOQueAPastaJaTem()
        {
            Lista("NFE", CNPJ, "052024");
            String Local = Path.Combine(Pasta, "Arquivos/Contador/" + CNPJ + "/ComponenteNFE/202405/NFE35240511222333000181550010000001231123456780-nfe.xml");
            File.WriteAllText(Local, File.ReadAllText(Local).Replace("<vICMS>12.50</vICMS>", "<vICMS>99.99</vICMS>"));
            Assert.Equal("", Lista("NFE", CNPJ, "052024"));
            // Index 2 is the ICMS column; reading 99,99 shows that the edited local file was used
            // and not downloaded again.
            Assert.Equal("99,99", Linha("axfpSpreadXML", 0)[2]);
        }
    }
}
