/*
 * Maps each data-access interface the program uses to a type-name string, and hands out
 * implementations on demand. Each static property passes its matching constant to
 * DataAccessor.Create and casts the returned object to the interface it declares. Callers
 * therefore depend only on the interfaces, while the string picks the concrete class. This class
 * keeps no instance: every property read makes a new call to Create. Adding an accessor needs both
 * a constant and a property that pairs it with the right interface.
 */
using GALVONIX.Moduelo.Common.DataSets;

public class ModueloDAS
{
    /// <summary>
    /// Each constant is the key that the property with the same stem passes to DataAccessor.Create.
    /// Because they are const, their values are copied into any assembly that reads them at compile
    /// time, so changing one means rebuilding those callers too.
    /// </summary>
    public const string Palette = "GALVONIX.Moduelo.DataAccess.PaletteDA";
    public const string CellType = "GALVONIX.Moduelo.DataAccess.CellTypeDA";
    public const string LCSType = "GALVONIX.Moduelo.DataAccess.LCSTypeDA";
    public const string Model = "GALVONIX.Moduelo.DataAccess.ModelDA";
    public const string RunOffDirection = "GALVONIX.Moduelo.DataAccess.RunOffDirectionDA";
    public const string RunOffManagement = "GALVONIX.Moduelo.DataAccess.RunOffManagementDA";
    public const string LRSBaseType = "GALVONIX.Moduelo.DataAccess.LRSBaseTypeDA";
    public const string LRSType = "GALVONIX.Moduelo.DataAccess.LRSTypeDA";
    public const string MeteorologicalModel = "GALVONIX.Moduelo.DataAccess.MeteorologicalModelDA";
    public const string WasteModel = "GALVONIX.Moduelo.DataAccess.WasteModelDA";
    public const string WasteSimulation = "GALVONIX.Moduelo.DataAccess.WasteSimulationDA";
    public const string WasteElement = "GALVONIX.Moduelo.DataAccess.WasteElementDA";
    public const string LeachateComponent = "GALVONIX.Moduelo.DataAccess.LeachateComponentDA";
    public const string LeachateStream = "GALVONIX.Moduelo.DataAccess.LeachateStreamDA";
    public const string ModelSimulation = "GALVONIX.Moduelo.DataAccess.ModelSimulationDA";
    public const string EvaporationLatitudeParameter = "GALVONIX.Moduelo.DataAccess.EvaporationLatitudeParameterDA";
    public const string LeachateStorageModel = "GALVONIX.Moduelo.DataAccess.LeachateStorageModelDA";

    /// <summary>
    /// The getters hold no state and cast and return whatever Create gives back, so a caller that
    /// wants one accessor across several calls has to keep the reference itself.
    /// </summary>
    public static IPaletteDA PaletteDA
    {
        // The explicit cast throws InvalidCastException if Create returns an object that does not
        // implement IPaletteDA; a null result passes through the cast as null.
        get { return (IPaletteDA)DataAccessor.Create(Palette); }
    }

    public static ICellTypeDA CellTypeDA
    {
        get { return (ICellTypeDA)DataAccessor.Create(CellType); }
    }
    public static ILCSTypeDA LCSTypeDA
    {
        get { return (ILCSTypeDA)DataAccessor.Create(LCSType); }
    }
    public static IModelDA ModelDA
    {
        get { return (IModelDA)DataAccessor.Create(Model); }
    }
    public static IRunOffDirectionDA RunOffDirectionDA
    {
        get { return (IRunOffDirectionDA)DataAccessor.Create(RunOffDirection); }
    }
    public static IRunOffManagementDA RunOffManagementDA
    {
        get { return (IRunOffManagementDA)DataAccessor.Create(RunOffManagement); }
    }
    public static ILRSBaseTypeDA LRSBaseTypeDA
    {
        get { return (ILRSBaseTypeDA)DataAccessor.Create(LRSBaseType); }
    }
    public static ILRSTypeDA LRSTypeDA
    {
        get { return (ILRSTypeDA)DataAccessor.Create(LRSType); }
    }
    public static IMeteorologicalModelDA MeteorologicalModelDA
    {
        get { return (IMeteorologicalModelDA)DataAccessor.Create(MeteorologicalModel); }
    }
    public static IWasteModelDA WasteModelDA
    {
        get { return (IWasteModelDA)DataAccessor.Create(WasteModel); }
    }
    public static IWasteSimulationDA WasteSimulationDA
    {
        get { return (IWasteSimulationDA)DataAccessor.Create(WasteSimulation); }
    }
    public static IWasteElementDA WasteElementDA
    {
        get { return (IWasteElementDA)DataAccessor.Create(WasteElement); }
    }
    public static ILeachateComponentDA LeachateComponentDA
    {
        get { return (ILeachateComponentDA)DataAccessor.Create(LeachateComponent); }
    }
    public static ILeachateStreamDA LeachateStreamDA
    {
        get { return (ILeachateStreamDA)DataAccessor.Create(LeachateStream); }
    }
    public static IModelSimulationDA ModelSimulationDA
    {
        get { return (IModelSimulationDA)DataAccessor.Create(ModelSimulation); }
    }
    public static IEvaporationLatitudeParameterDA EvaporationLatitudeParameterDA
    {
        get { return (IEvaporationLatitudeParameterDA)DataAccessor.Create(EvaporationLatitudeParameter); }
    }
    public static ILeachateStorageModelDA LeachateStorageModelDA
    {
        get { return (ILeachateStorageModelDA)DataAccessor.Create(LeachateStorageModel); }
    }
}
