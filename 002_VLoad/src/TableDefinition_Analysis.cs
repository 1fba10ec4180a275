/*
 * Holds a static seven-column description of the load combination table. Its headers are the same
 * F_d, M_d, reduced resistance and utilization headers that Report_Evidence_detail_fixing builds
 * for its first table.
 */
using DevExpress.XtraPrinting;
using System.Collections.Generic;


namespace VLoad
{

    public static class TableDefinition_Analysis
    {

        /// <summary>
        /// Filled once by the static constructor before the class is first used.
        /// </summary>
        public static List<reportGeneration.ColDesc> tableDefinition;
        static TableDefinition_Analysis()
        {
            tableDefinition = new List<reportGeneration.ColDesc>();
            // Every column has width 200 and left-middle alignment. The fourth argument counts 0
            // through 6, in step with each entry's position in the list.
            tableDefinition.Add(new reportGeneration.ColDesc(200, global::VLoad.Properties.ReportText.LFK, "headerunit", 0, "", TextAlignment.MiddleLeft));
            tableDefinition.Add(new reportGeneration.ColDesc(200, "F{_d_}", "headerunit", 1, "", TextAlignment.MiddleLeft));
            tableDefinition.Add(new reportGeneration.ColDesc(200, "M{_d_}", "headerunit", 2, "", TextAlignment.MiddleLeft));
            tableDefinition.Add(new reportGeneration.ColDesc(200, "M{_Rd,K_}(F{_d_})", "headerunit", 3, "", TextAlignment.MiddleLeft));
            tableDefinition.Add(new reportGeneration.ColDesc(200, "M{_Rd,S_}(F{_d_})", "headerunit", 4, "", TextAlignment.MiddleLeft));
            tableDefinition.Add(new reportGeneration.ColDesc(200, "M{_Rd_}(F{_d_})", "headerunit", 5, "", TextAlignment.MiddleLeft));
            tableDefinition.Add(new reportGeneration.ColDesc(200, "M{_d_} / M{_Rd_}(F{_d_})", "headerunit", 6, "", TextAlignment.MiddleLeft));
        }
    }
}
