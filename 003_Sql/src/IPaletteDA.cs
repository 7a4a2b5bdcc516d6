/*
 * Declares palette access: whole, full-by-ID and single reads, an update, and delete by ID. Colors
 * are addressed under their palette ID plus a color ID, and bulk copy is also available.
 */
using GALVONIX.Moduelo.Common.DataSets;

public interface IPaletteDA : IDataAccessor
{
    PaletteData GetPaletteData();
    PaletteData GetPaletteFullDataByID(int paletteID);
    int UpdatePaletteData(PaletteData data);

    PaletteData GetPaletteDataByID(int paletteID);
    void DeletePaletteByID(int paletteID);

    PaletteData GetPaletteColorByPaletteID(int paletteID);
    PaletteData GetPaletteColorDataByID(int paletteID, int colorID);
    void DeletePaletteColorByID(int paletteID, int colorID);

    void BulkCopyPaletteData(PaletteData data);
}
