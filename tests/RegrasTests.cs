/*
 * Checks the CNPJ check-digit rule and the HTML page that CriaCorpoHTML builds piece by piece.
 */
using System;
using Xunit;

namespace Contador.Tests
{
    public class RegrasTests
    {
        /// <summary>
        /// For 11222333000181 the weighted sum of the first twelve digits is 102, remainder 3, so
        /// the first check digit is 8; with it the second sum is 120, remainder 10, giving 1.
        /// Changing either digit or dropping a digit fails.
        /// </summary>
        [Theory]
        [InlineData("11222333000181", true)]
        [InlineData("11222333000191", false)]
        [InlineData("11222333000182", false)]
        [InlineData("1122233300018", false)]
        public void ValidaOsDigitosDoCNPJ(String Numero, bool Valido)
        {
            Assert.Equal(Valido, ValidadorCNPJ.IsCnpj(Numero));
        }

        [Fact]
        public void CompoeAPaginaHTML()
        {
            String Pagina = CriaCorpoHTML.CabecalhoHTML("11222333000181") + CriaCorpoHTML.AbreTabelaHTML();
            foreach (String Valor in new[] { "Chave", "10/05/2024", "1", "2", "3", "4", "5", "6", "7", "8" })
            {
                // The assertion expects these ten values to make up one table row.
                Pagina += CriaCorpoHTML.CorpoHTML(Valor);
            }
            Pagina += CriaCorpoHTML.FechaTabelaHTML() + CriaCorpoHTML.FechaHTML();
            Assert.Contains("<h2> CNPJ: 11222333000181</h2><table><tr><th>XML</th><th>DATA</th><th>VALOR ICMS</th><th>VALOR PRODUTO</th><th>VALOR DESCONTO</th>"
                + "<th>VALOR PIS</th><th>VALOR COFINS</th><th>VALOR PIS ST</th><th>VALOR COFINS ST</th><th>VALOR OUTROS</th></tr>", Pagina);
            Assert.EndsWith("<tr><td>Chave</td><td>10/05/2024</td><td>1</td><td>2</td><td>3</td><td>4</td><td>5</td><td>6</td><td>7</td><td>8</td></tr></table></body></html>", Pagina);
        }
    }
}
