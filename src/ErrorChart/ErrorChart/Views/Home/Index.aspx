<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="ErrorChart.Controllers" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>ErrorChart</title>
    <link rel="stylesheet" href="<%= Url.Content("~/node_modules/@progress/kendo-theme-default/dist/all.css") %>" />
    <script src="<%= Url.Content("~/node_modules/jquery/dist/jquery.min.js") %>"></script>
    <script src="<%= Url.Content("~/node_modules/@progress/kendo-ui/umd/kendo.all.min.js") %>"></script>
</head>
<body>
    <input id="anoMesInicio" value="201304" /> <input id="anoMesFim" value="201304" />
    <div id="<%= Constantes.Tabela %>"></div>
    <div id="<%= Constantes.Grafico %>"></div>
    <script>
        function leitura(id, opcoes) {
            return new kendo.data.DataSource($.extend({ transport: { read: { url: "<%= Url.Action("GetIndex") %>", data: function () {
                return { anoMesInicio: $("#anoMesInicio").val(), anoMesFim: $("#anoMesFim").val(), id: id };
            } } } }, opcoes));
        }
        var tabela = $("#<%= Constantes.Tabela %>").kendoGrid({
            dataSource: leitura("<%= Constantes.Tabela %>"),
            columns: ["AnoMes", "Descricao", "Valor"]
        }).data("kendoGrid");
        var grafico = $("#<%= Constantes.Grafico %>").kendoChart({
            dataSource: leitura("<%= Constantes.Grafico %>", { group: { field: "Descricao" } }),
            series: [{ type: "column", field: "Valor", categoryField: "AnoMes", colorField: "Cor", name: "#= group.value #" }]
        }).data("kendoChart");
        $("input").change(function () {
            tabela.dataSource.read();
            grafico.dataSource.read();
        });
    </script>
</body>
</html>
