/*
 * Declares storage of per-user layouts keyed by user ID and layout ID, with the layout content
 * passed as a byte array.
 */
using GALVONIX.Core.Layout.Data.DataSets;

public interface ILayoutDA : IDataAccessor
{
    LayoutData GetLayoutData();
    LayoutData GetLayoutDataByID(int usuarioID, string layoutID);
    int UpdateLayoutData(LayoutData data);
    void UpdateLayoutDataByID(int usuarioID, string layoutID, byte[] layoutStream);
    void DeleteLayoutByID(int usuarioID, string layoutID);
    void DeleteLayoutByUsuarioID(int usuarioID);
}
