using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Contador.Tests
{
    public class TelaTests : TelaContador
    {
        private static Button Botao(Form Janela, String Texto)
        {
            // Looks only at the window's direct controls, and Single throws when no button, or
            // more than one, has that text.
            return Janela.Controls.OfType<Button>().Single(b => b.Text == Texto);
        }

        [Fact]
        public void AbreComOsTiposEAMensagemDoConfig()
        {
            ComboBox Produto = Controle<ComboBox>("cboProduto");
            Assert.Equal(new object[] { "NFE", "NFCE", "SAT" }, Produto.Items.Cast<object>());
            Assert.Equal("NFE", Produto.Text);
            Assert.True(Controle<Button>("btnLerXML").Enabled);
            Assert.False(Controle<Button>("btnExcel").Enabled);
            // The message comes from the Informacao line of the shipped Config.ini that was copied
            // into the test folder.
            Assert.Equal("Escritório de Contabilidade", Controle<TextBox>("txtRepresentante").Text);
        }

        [Fact]
        public void ConfigTrocaLogoEMensagem()
        {
            String Logo = Path.Combine(Pasta, "logo.png");
            using (Bitmap Imagem = new Bitmap(3, 2))
            {
                Imagem.Save(Logo, ImageFormat.Png);
            }
            String Atual = null;
            // OnDoubleClick is protected, so the test raises the double click through reflection.
            MethodInfo DuploClique = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
            Clica(() => DuploClique.Invoke(Controle<TextBox>("txtCopyright"), new object[] { EventArgs.Empty }), Janela =>
            {
                Atual = Janela.Controls["txtInformacao"].Text;
                Janela.Controls["txtLogo"].Text = Logo;
                Janela.Controls["txtInformacao"].Text = "Nova mensagem";
                Botao(Janela, "Salvar").PerformClick();
            });
            Assert.Equal("Escritório de Contabilidade", Atual);
            Assert.Equal(new[] { "Logo:" + Logo, "Informacao:Nova mensagem" }, File.ReadAllLines(Path.Combine(Pasta, "Config.ini")));
            Assert.Equal("Nova mensagem", Controle<TextBox>("txtRepresentante").Text);
            // The main form picks up the new settings once the dialog closes, showing the message
            // and the 3 by 2 logo just saved.
            Assert.Equal(new Size(3, 2), Controle<PictureBox>("picLogo").Image.Size);
            // A logo path with no file behind it keeps the program open and the logo shown.
            Clica(() => DuploClique.Invoke(Controle<TextBox>("txtCopyright"), new object[] { EventArgs.Empty }), Janela =>
            {
                Janela.Controls["txtLogo"].Text = Path.Combine(Pasta, "sem-logo.png");
                Janela.Controls["txtInformacao"].Text = "Outra mensagem";
                Botao(Janela, "Salvar").PerformClick();
            });
            Assert.Equal("Outra mensagem", Controle<TextBox>("txtRepresentante").Text);
            Assert.Equal(new Size(3, 2), Controle<PictureBox>("picLogo").Image.Size);
        }

        [Fact]
        public void AbreAPastaDoTipo()
        {
            // Explorer here runs the stand-in and keeps what it showed.
            String Registro = Path.Combine(Pasta, "explorer.txt");
            File.WriteAllText(Path.Combine(Pasta, "Explorer"), "#!/bin/sh\n" + Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Explorer")) + " \"$@\" > " + Registro + "\n");
            Process.Start("chmod", "+x " + Path.Combine(Pasta, "Explorer")).WaitForExit();
            // Putting the test folder first on PATH makes a process started as Explorer resolve to
            // the script above.
            Environment.SetEnvironmentVariable("PATH", Pasta + ":" + Environment.GetEnvironmentVariable("PATH"));
            Lista("NFE", CNPJ, "052024");
            Assert.Equal("", Clica(Controle<Button>("cmdAbrirArquivos").PerformClick));
            // Explorer runs on its own, so the test waits until its output lists the NFE file.
            Assert.True(Espera(() => File.Exists(Registro) && File.ReadAllText(Registro).Contains("-nfe.xml")));
            String[] Saida = File.ReadAllLines(Registro);
            // The first line is the folder of the listed type, one level above its month folders.
            Assert.Equal(Pasta + "/Arquivos/Contador/" + CNPJ + "/ComponenteNFE/", Saida[0]);
            Assert.Contains("NFE35240511222333000181550010000001231123456780-nfe.xml", Saida);
        }

        [Fact]
        public void GeraExcelDaGrade()
        {
            Lista("NFE", CNPJ, "052024");
            Button Excel = Controle<Button>("btnExcel");
            // Cancelling the save dialog must write no file.
            Clica(Excel.PerformClick, Janela => Botao(Janela, "Cancel").PerformClick());
            Assert.Empty(Directory.GetFiles(Pasta, "*.xls"));
            Clica(Excel.PerformClick, Janela =>
            {
                // The file name box is taken as the first control whose type is exactly ComboBox
                // and whose text is empty.
                Janela.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = "planilha";
                Botao(Janela, "Save").PerformClick();
            });
            // The name typed without an extension is expected as planilha.xls in the test folder,
            // which is the current directory.
            using (FileStream Arquivo = File.OpenRead(Path.Combine(Pasta, "planilha.xls")))
            {
                ISheet Planilha = new HSSFWorkbook(Arquivo).GetSheetAt(0);
                Assert.Equal("XML", Planilha.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("35240511222333000181550010000001231123456780", Planilha.GetRow(1).GetCell(0).StringCellValue);
                // Row 3 holds the totals: the header row comes first, so grid row 2 becomes sheet
                // row 3.
                Assert.Equal(new[] { "", "Total", "19,85", "141,05", "1,10", "0,92", "4,24", "0,00", "0,00", "2,45" }, Planilha.GetRow(3).Cells.Select(c => c.StringCellValue));
            }
        }

        [Fact]
        public void TrocarOTipoDesabilitaOExcelESairFecha()
        {
            Lista("NFE", CNPJ, "052024");
            Assert.True(Controle<Button>("btnExcel").Enabled);
            Controle<ComboBox>("cboProduto").SelectedItem = "SAT";
            // Choosing another type disables the export until the next listing.
            Assert.False(Controle<Button>("btnExcel").Enabled);
            Controle<Button>("brnSair").PerformClick();
            // The exit button must close the form, which disposes it.
            Assert.True(Tela.IsDisposed);
        }
    }
}
