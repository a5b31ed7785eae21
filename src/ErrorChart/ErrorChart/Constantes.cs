/*
 * Declares two named string constants, Tabela and Grafico.
 */
namespace ErrorChart.Controllers
{
    public struct Constantes
    {
        public const string Tabela = "Tabela";
        public const string Grafico = "Grafico";
    }
}
