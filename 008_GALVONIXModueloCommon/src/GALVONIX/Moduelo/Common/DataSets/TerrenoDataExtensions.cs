namespace GALVONIX.Moduelo.Common.DataSets
{
    public static class TerrenoDataExtensions
    {
        /// <summary>
        /// Añade una capa dando sólo su espesor (el espesor de relleno queda sin valor).
        /// </summary>
        public static TerrenoData.CapaRow AddCapaRow(this TerrenoData.CapaDataTable capa, double espesorCapa)
        {
            TerrenoData.CapaRow row = (TerrenoData.CapaRow)capa.NewRow();
            row["EspesorCapa"] = espesorCapa;
            capa.Rows.Add(row);
            return row;
        }
    }
}
