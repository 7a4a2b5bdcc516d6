#region Usings
using System.Xml.Serialization;
#endregion

public enum ModelElementTypes { Empty = 0, Terrain, Cell }
public enum SurfaceElementTypes { Empty = 0, Terrain, Cell }

namespace GALVONIX.Moduelo.Simulation
{
	#region Public Enums
	/// <summary>
	/// The Enums below are in plain numbering. Components is explicitly numbered 1 to 17, ordered
	/// from most to least biodegradable.
	/// </summary>
	public enum RunoffManagements { None, Connected, NotConnected, Combined, Dike, NoEvacuation }
	public enum RunoffDirections { None, Down, Left, Right, Up }
	public enum LRSPhases { Operation = 1, Closure = 2 }
	public enum LRSBaseTypes
	{
		Prewetting = 1,
		TippingAreaSpraying = 2,
		SurfaceSpraying = 3,
		SurfacePond = 4,
		HorizontalInjection = 5,
		VerticalInjection = 6,
		VerticalExtraction = 7
	}
	public enum LCSBaseTypes { Gravel = 0, Pipe = 1, Sump = 2 }
	public enum CellBaseTypes { Soil = 1, Landfill, ClosedSoil, ClosedLandfill }
	public enum LeachateStorageTypes { Pond = 1, Custom }
	public enum VerticalFlowModels { FreeDrainage = 0, WithCover, Impermeable }
	public enum LeachateFlowType { Inner = 0, Collected, LateralSeepage, BottomLeakage }
	public enum Components
	{	//Orden de mayor a menor biodegradabilidad
		DCcho = 1,	//Hidratos de Carbono
		DHcho = 2,	//Grasas
		DOcho = 3,	//Proteinas
		DAC = 4,	//Celulosa
		DNH3 = 5,	//Nitrogeno amonical
		DSH2 = 6,	//Acido sulfidrico
		DCO2 = 7,	//Dioxido de carbono
		DH2 = 8,	//Hidrogeno
		DCH4 = 9,	//Metano
		DN2 = 10,	//Nitrogeno gas
		DO2 = 11,	//Oxigeno
		DASH = 12,	//Cenizas
		DCnb = 13,	//Carbon no biodegradable
		DHnb = 14,	//Hidrogeno no biodegradable
		DOnb = 15,	//Oxigeno no biodegradable
		DNnb = 16,	//Nitrogeno no biodegradable
		DSnb = 17,	//Azufre no biodegradable
	}
	/// <summary>
	/// Values 1 to 6 are what the WasteElement(int) constructor accepts.
	/// </summary>
	public enum Elements { Carbon = 1, Hydrogen, Oxygen, Nitrogen, Sulphur, Ashes }
	public enum LeachateStreams
	{
		AvailableLeachate = 1,
		CollectedLeachate,
		LateralSeepage,
		BottomLeakage,
		RecirculatedLeachate,
		TreatedLeachate,
		SurplusLeachate,
		ExtractedLeachate
	}
	#endregion
}
