/*
 * Builds an HTML report as string fragments that the caller joins in order: CabecalhoHTML once,
 * then for each row AbreTabelaHTML, one CorpoHTML per cell and FechaTabelaHTML, and FechaHTML
 * last. None of the methods keeps state, so a skipped or reordered call produces unbalanced table
 * markup.
 */
namespace Contador
{
    public static class  CriaCorpoHTML
    {
        /// <summary>
        /// Returns the document head with inline table styling, a heading showing Empresa as given,
        /// the opened table and a header row of ten columns. The table and body stay open until
        /// FechaHTML closes them.
        /// </summary>
        public static string CabecalhoHTML(string Empresa)
        {
            string textoHTML = "<!DOCTYPE html>";
            textoHTML += "<html lang ="; textoHTML += "\"pt-br\"xmlns=\"http"; textoHTML += "://www.w3.org/1999/xhtml\">";
            textoHTML += "<head>";
            textoHTML += "<meta charset=\"utf-8\" />";
            textoHTML += "<title>Relatório Chave XML</title>";
            textoHTML += "<style>";
            textoHTML += "table{font-family: arial, sans-serif;  border-collapse: collapse; width: 100%;}";
            textoHTML += "td, th {border: 1px solid #dddddd;text-align: left;padding: 5px;}";
            textoHTML += "tr:nth-child(even) {background-color: #dddddd;}";
            textoHTML += "</style>";
            textoHTML += "</head>";
            textoHTML += "<body>";
            textoHTML += "<h2> CNPJ: "+ Empresa +"</h2>";
            textoHTML += "<table>";
            textoHTML += "<tr>";
            textoHTML += "<th>XML</th>";
            textoHTML += "<th>DATA</th>";
            textoHTML += "<th>VALOR ICMS</th>";
            textoHTML += "<th>VALOR PRODUTO</th>";
            textoHTML += "<th>VALOR DESCONTO</th>";
            textoHTML += "<th>VALOR PIS</th>";
            textoHTML += "<th>VALOR COFINS</th>";
            textoHTML += "<th>VALOR PIS ST</th>";
            textoHTML += "<th>VALOR COFINS ST</th>";
            textoHTML += "<th>VALOR OUTROS</th>";
            textoHTML += "</tr>";

            return textoHTML;
        }
        public static string AbreTabelaHTML()
        {
            string textoHTML = "<tr>";
            return textoHTML;
        }
        public static string FechaTabelaHTML()
        {
            string textoHTML = "</tr>";
            return textoHTML;
        }
        /// <summary>
        /// Wraps one value in td tags exactly as passed, so "10,50" becomes
        /// "&lt;td&gt;10,50&lt;/td&gt;". Each row needs ten of these calls to line up with the
        /// header.
        /// </summary>
        public static string CorpoHTML(string ValoresTabela)
        {
            string textoHTML = "<td>";
            textoHTML += ValoresTabela;
            textoHTML += "</td>";

            return textoHTML;
        }
        /// <summary>
        /// Closes the table, body and html elements that CabecalhoHTML left open.
        /// </summary>
        public static string FechaHTML()
        {
            string textoHTML = "</table>";
            textoHTML += "</body>";
            textoHTML += "</html>";
            return textoHTML;
        }
    }
}
