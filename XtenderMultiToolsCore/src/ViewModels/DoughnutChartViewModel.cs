/*
 * Builds the data for a two-slice doughnut chart that starts empty.
 */
using System.Collections.Generic;
using XtenderMultiTools.Core.Models;

namespace XtenderMultiTools.Core.ViewModels
{/*Modèle de vue du grafico circular*/
    public class DoughnutChartViewModel
    {public List<DoughnutChartModel> Data { get; set; }

        public DoughnutChartViewModel()
        {/*GENERACION SOLAR*/
            // The unnamed second slice is the remainder, so the two percentages total 100 (0 +
            // 100).
            Data = new List<DoughnutChartModel>()
            {new DoughnutChartModel() { Name = Utils.Translate("G_SOLAR_AVG"), Percentage = 0 },
                new DoughnutChartModel() { Name = "", Percentage = 100 }
            };}
    }
}
