using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Contador.Tests
{
    /// <summary>
    /// The main form as Program builds it, shown in a folder of its own that holds the shipped
    /// Config.ini, as the README's start command runs it.
    /// </summary>
    public abstract class TelaContador : IDisposable
    {
        protected readonly String Pasta = Path.Combine(Path.GetTempPath(), "contador-" + Guid.NewGuid().ToString("N"));
        protected readonly frmContador Tela;
        protected const String CNPJ = "11222333000181";

        protected TelaContador()
        {
            Directory.CreateDirectory(Pasta);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.ini"), Path.Combine(Pasta, "Config.ini"));
            Environment.CurrentDirectory = Pasta;
            Tela = new frmContador();
            Tela.Show();
            Espera(() => Controle<TextBox>("txtRepresentante").Text != "");
        }

        public void Dispose()
        {
            Tela.Dispose();
            CamposFTP.CaminhoLogo = null;
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Pasta, true);
        }

        protected T Controle<T>(String Nome) where T : Control
        {
            return (T)Tela.Controls.Find(Nome, true).Single();
        }

        /// <summary>
        /// Pumps the form's events until the condition holds or five seconds pass.
        /// </summary>
        protected static bool Espera(Func<bool> Condicao)
        {
            Stopwatch Relogio = Stopwatch.StartNew();
            while (!Condicao() && Relogio.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return Condicao();
        }

        /// <summary>
        /// Types the CNPJ and the month, picks the type and clicks "Listar XML"; returns the texts
        /// of the message boxes shown.
        /// </summary>
        protected String Lista(String Tipo, String CNPJ, String Mes)
        {
            Controle<ComboBox>("cboProduto").SelectedItem = Tipo;
            Controle<MaskedTextBox>("mkdtxtCNPJ").Text = CNPJ;
            Controle<MaskedTextBox>("maskedData").Text = Mes;
            return Clica(Controle<Button>("btnLerXML").PerformClick);
        }

        /// <summary>
        /// The texts of row k as the grid control shows them.
        /// </summary>
        protected String[] Linha(String Grade, int k)
        {
            DataGridView Celulas = (DataGridView)Controle<Control>(Grade).Controls[0];
            return Celulas.Rows[k].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();
        }

        /// <summary>
        /// Makes the gesture and answers each window it opens with the given action; returns the
        /// texts of the message boxes it showed, each closed as a user would with OK.
        /// </summary>
        protected static String Clica(Action Gesto, Action<Form> Responde = null)
        {
            String Mensagens = "";
            Timer Vigia = new Timer { Interval = 50 };
            Vigia.Tick += (s, e) =>
            {
                foreach (Form Janela in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo Texto = Janela.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (Texto != null)
                    {
                        Mensagens += Texto.GetValue(Janela);
                        Janela.Close();
                    }
                    else if (Responde != null)
                    {
                        Responde(Janela);
                    }
                }
            };
            Vigia.Start();
            Gesto();
            Vigia.Dispose();
            return Mensagens;
        }
    }
}
