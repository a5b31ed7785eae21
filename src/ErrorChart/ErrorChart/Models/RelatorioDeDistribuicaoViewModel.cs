/*
 * Holds one distribution record per description and month. Ids, colour, amount and ordering fields
 * go into the JSON response.
 */
namespace ErrorChart.Controllers
{
    public class RelatorioDeDistribuicaoViewModel
    {
        public int RelatorioId { get; set; }
        public int EntidadeId { get; set; }
        public string EntidadeNome { get; set; }
        public int PlanoId { get; set; }
        public string PlanoNome { get; set; }
        public int PatrocinadoraId { get; set; }
        public string PatrocinadoraNome { get; set; }
        public string Cor { get; set; }
        public string Titulo { get; set; }
        public string Categoria { get; set; }
        public string Descricao { get; set; }
        public string TextoOriginal { get; set; }
        public decimal Valor { get; set; }
        public int Grupo { get; set; }
        /// <summary>
        /// Orders entries within a Grupo; as a byte it ranges from 0 to 255.
        /// </summary>
        public byte Ordem { get; set; }

        /// <summary>
        /// Month in yyyymm form, for example 201303. HomeController filters on this value; Ano and
        /// Mes are left unset there.
        /// </summary>
        public int AnoMes { get; set; }
        public int Ano { get; set; }
        public int Mes { get; set; }
    }
}
