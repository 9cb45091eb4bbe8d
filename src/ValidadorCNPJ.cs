using System.Linq;

namespace Contador
{
    public static class ValidadorCNPJ
    {
        /// <summary>
        /// True for 14 digits whose two check digits are right: each is the modulo 11 of the
        /// digits before it, weighted 5,4,3,2,9,8,7,6,5,4,3,2 for the first and
        /// 6,5,4,3,2,9,8,7,6,5,4,3,2 for the second; a remainder below 2 gives 0, else 11 minus it.
        /// </summary>
        public static bool IsCnpj(string CNPJ)
        {
            if (CNPJ.Length != 14 || !CNPJ.All(char.IsDigit))
            {
                return false;
            }
            int[] Pesos = { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            for (int Digito = 12; Digito < 14; Digito++)
            {
                int Soma = 0;
                for (int i = 0; i < Digito; i++)
                {
                    Soma += (CNPJ[i] - '0') * Pesos[i + 13 - Digito];
                }
                int Resto = Soma % 11;
                if (CNPJ[Digito] - '0' != (Resto < 2 ? 0 : 11 - Resto))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
