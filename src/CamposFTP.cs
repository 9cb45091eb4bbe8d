/*
 * Holds process-wide settings and running state: FTP login strings, remote locations, logo and
 * file paths, a CNPJ, decimal tax totals and integer column positions. Every member is static, so
 * a value written by one caller is what every other caller reads.
 */
namespace Contador
{
    public static class CamposFTP
    {
        public static string UsuarioFTP = "FTP_USER";
        public static string SenhaFTP = "FTP_PASSWORD";
        public static string urlCriaPasta = "ftp://www.servidor.example//public_html//arquivos//contador//CNPJ";
        public static string urlDIRPHP = "http://www.servidor.example/arquivos/ListaChaveAC.php?baseDir=contador/";
        public static string CaminhoLogo { get; set; }
        public static string MensagemLogo { get; set; }
        public static string ArquivoFTP { get; set; }
        /// <summary>
        /// The eight totals start at zero, and nothing in this class resets them, so sums keep
        /// growing across reports unless a caller zeroes them.
        /// </summary>
        public static decimal TotalizadorIcms = 0;
        public static decimal TotalizadorProduto = 0;
        public static decimal TotalizadorDesconto = 0;
        public static decimal TotalizadorPIS = 0;
        public static decimal TotalizadorCofins = 0;
        public static decimal TotalizadorPisST = 0;
        public static decimal TotalizadorCofinsST = 0;
        public static decimal TotalizadorOutros = 0;
        public static string CNPJ { get; set; }
        public static string ArquivoLocal { get; set; }
        /// <summary>
        /// Column positions 0 through 9 follow the same order as the ten header cells built by
        /// CriaCorpoHTML.CabecalhoHTML, from XML to VALOR OUTROS.
        /// </summary>
        public static int SpreadXML = 0;
        public static int SpreadData = 1;
        public static int SpreadValorICMS = 2;
        public static int SpreadValorProduto = 3;
        public static int SpreadValorDesconto = 4;
        public static int SpreadValorPIS = 5;
        public static int SpreadValorCofins = 6;
        public static int SpreadValorPisST = 7;
        public static int SpreadValorCofinsSt = 8;
        public static int SpreadValorOutros = 9;

    }
}
