using System;
using System.Net;

namespace Contador
{
    public class FTP
    {
        /// <summary>
        /// True when the server answers a request to the listing page, whatever its status; false
        /// when it can't be reached.
        /// </summary>
        public static bool ExisteConexaoNET()
        {
            try
            {
                using (WebRequest.Create(CamposFTP.urlDIRPHP).GetResponse())
                {
                    return true;
                }
            }
            catch (WebException Erro)
            {
                return Erro.Response != null;
            }
        }

        /// <summary>
        /// Saves one document of the server folder CNPJ/Componente&lt;tipo&gt;/Data&lt;data&gt;/ as the
        /// local file destino + arquivo. The listing drops each name's type prefix and the caller
        /// puts it at the end of destino, so the name on the server is the part of destino after
        /// its last backslash followed by arquivo.
        /// </summary>
        public void DownloadArquivoFTP(String CNPJ, String tipo, String data, String arquivo, String destino)
        {
            String NomeServidor = destino.Substring(destino.LastIndexOf('\\') + 1) + arquivo;
            using (WebClient Cliente = new WebClient())
            {
                Cliente.Credentials = new NetworkCredential(CamposFTP.UsuarioFTP, CamposFTP.SenhaFTP);
                Cliente.DownloadFile(CamposFTP.urlCriaPasta + CNPJ + "//Componente" + tipo + "//Data" + data + "//" + NomeServidor, destino + arquivo);
            }
        }
    }
}
