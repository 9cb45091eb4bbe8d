using System;
using System.IO;
using System.Windows.Forms;

namespace Contador
{
    public partial class frmConfig : Form
    {
        public frmConfig()
        {
            InitializeComponent();
            // CarregIni read these from Config.ini when the main form was last activated.
            txtLogo.Text = CamposFTP.CaminhoLogo;
            txtInformacao.Text = CamposFTP.MensagemLogo;
        }

        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            // The two lines CarregIni reads: the logo path after "Logo:" and the message from
            // index 11, after "Informacao:".
            File.WriteAllLines(System.Environment.CurrentDirectory + "\\Config.ini", new[] { "Logo:" + txtLogo.Text, "Informacao:" + txtInformacao.Text });
            Close();
        }
    }
}
