/*
 * Serves the home page and a JSON endpoint that returns distribution records from a fixed
 * in-memory list. Index only renders its default view. GetIndex builds the same eight records on
 * every call, keeps those for the requested month and the integer just before it, and sends them
 * back as JSON.
 */
using System;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Linq;
using Kendo.Mvc.UI;

namespace ErrorChart.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// Binds the query values by name. Only anoMesInicio affects the result; months are
        /// compared as yyyymm integers such as 201303.
        /// </summary>
        public ActionResult GetIndex([DataSourceRequest] DataSourceRequest request, int anoMesInicio, int anoMesFim, string id)
        {
            // Eight records, two per month from 201301 to 201304, with Ordem 1 for Feminino and
            // Ordem 2 for Masculino; each Descricao keeps the same Cor in every month.
            var relatorios = new List<RelatorioDeDistribuicaoViewModel>
            {
                new RelatorioDeDistribuicaoViewModel{RelatorioId = 3, EntidadeId = 6, PlanoId = 1, PatrocinadoraId = 3, Cor = "#1E5C85", AnoMes = 201301, Descricao = "Feminino", Valor = 2222.20M, Grupo = 1, Ordem = 1 },
                new RelatorioDeDistribuicaoViewModel{RelatorioId = 3, EntidadeId = 6, PlanoId = 1, PatrocinadoraId = 3, Cor = "#007D40", AnoMes = 201301, Descricao = "Masculino", Valor = 1563.40M, Grupo = 1, Ordem = 2 },

                new RelatorioDeDistribuicaoViewModel{RelatorioId = 3, EntidadeId = 6, PlanoId = 1, PatrocinadoraId = 3, Cor = "#1E5C85", AnoMes = 201302, Descricao = "Feminino", Valor = 2207.10M, Grupo = 1, Ordem = 1 },
                new RelatorioDeDistribuicaoViewModel{RelatorioId = 3, EntidadeId = 6, PlanoId = 1, PatrocinadoraId = 3, Cor = "#007D40", AnoMes = 201302, Descricao = "Masculino", Valor = 1538.00M, Grupo = 1, Ordem = 2 },

                new RelatorioDeDistribuicaoViewModel{RelatorioId = 3, EntidadeId = 6, PlanoId = 1, PatrocinadoraId = 3, Cor = "#1E5C85", AnoMes = 201303, Descricao = "Feminino", Valor = 2657.70M, Grupo = 1, Ordem = 1 },
                new RelatorioDeDistribuicaoViewModel{RelatorioId = 3, EntidadeId = 6, PlanoId = 1, PatrocinadoraId = 3, Cor = "#007D40", AnoMes = 201303, Descricao = "Masculino", Valor = 1868.00M, Grupo = 1, Ordem = 2 },

                new RelatorioDeDistribuicaoViewModel{RelatorioId = 3, EntidadeId = 6, PlanoId = 1, PatrocinadoraId = 3, Cor = "#1E5C85", AnoMes = 201304, Descricao = "Feminino", Valor = 2557.60M, Grupo = 1, Ordem = 1 },
                new RelatorioDeDistribuicaoViewModel{RelatorioId = 3, EntidadeId = 6, PlanoId = 1, PatrocinadoraId = 3, Cor = "#007D40", AnoMes = 201304, Descricao = "Masculino", Valor = 1967.10M, Grupo = 1, Ordem = 2 }
            };

            // The previous month is found by plain integer subtraction. For 201302, this keeps
            // 201302 and 201301, giving four records. For 201301, it looks for 201300, which
            // matches nothing, so only two records remain.
            var resultado = relatorios.Where(x => x.AnoMes == anoMesInicio || x.AnoMes == anoMesInicio - 1).ToList();

            // AllowGet is required because MVC otherwise refuses to return JSON to a GET request.
            // The list is serialized as a bare array.
            return Json(resultado, JsonRequestBehavior.AllowGet);
        }
    }
}
