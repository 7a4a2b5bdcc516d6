-- =============================================================================================
-- Moduelo landfill model: tables, stored procedures and reference rows (MariaDB).
--
-- Loaded with the mariadb command-line client into the database `Moduelo`:
--     mariadb -uroot Moduelo < 003_Sql/Database/Moduelo.sql
-- It can be run again on the same database: tables are created only when missing, procedures are
-- dropped and created again, and reference rows are inserted only when missing.
--
-- Tables and columns carry the names of the typed DataSets' tables and columns
-- (008_GALVONIXModueloCommon/DataSets/*.xsd); every relation of a DataSet is a foreign key with
-- ON DELETE CASCADE / ON UPDATE CASCADE, so deleting a parent row deletes its children.
-- MeteorologicalYear has no table (years are read from MeteorologicalDay), MeteorologicalRecord is
-- read from Excel files and the terrain DataSets live in XML files, so none of them is here.
--
-- Procedures follow the data-access classes in 003_Sql/src/Sql:
--   * parameters are named like the program's SQL parameters without '@'; those of the insert,
--     update and delete procedures are named like the columns they feed ("Original_X" = the
--     original value of column X), because the program maps them to columns by name;
--   * update and delete procedures end with their UPDATE/DELETE, so the affected-row count is
--     the one the program checks;
--   * select procedures return one result set per table, in the order the program maps them;
--   * a parameter left NULL in the ModelSimulation* select procedures means "no filter".
-- Inside the procedures every column is qualified, because a parameter hides a column of the
-- same name.
-- =============================================================================================

SET NAMES utf8mb4;

-- ---------------------------------------------------------------------------------------------
-- Tables
-- ---------------------------------------------------------------------------------------------
-- CellTypeData
CREATE TABLE IF NOT EXISTS `CellType` (
    `CellTypeID` INT NOT NULL,
    `CellBaseType` VARCHAR(20) NOT NULL,
    `Name` VARCHAR(50) NULL,
    `Description` VARCHAR(255) NULL,
    `Color` INT NULL,
    `Image` LONGBLOB NULL,
    `MinimumInfiltrationRate` DOUBLE NULL,
    `MaximumInfiltrationRate` DOUBLE NULL,
    `HortonParameter` DOUBLE NULL,
    `EvaporationDepth` DOUBLE NULL,
    `HygroscopicMoisture` INT NULL,
    `InitialCapacityMoisture` DOUBLE NULL,
    `InitialSaturationMoisture` DOUBLE NULL,
    `InitialResidualMoisture` DOUBLE NULL,
    `CoverThickness` DOUBLE NULL,
    `CoverCapacityMoisture` DOUBLE NULL,
    `CoverSaturationMoisture` DOUBLE NULL,
    `CoverResidualMoisture` DOUBLE NULL,
    `MaximumSurfaceAccumulation` DOUBLE NULL,
    `HHydraulicConductivity` DOUBLE NULL,
    `VHydraulicConductivity` DOUBLE NULL,
    `VHydraulicConductivityCover` DOUBLE NULL,
    `PreferentialChanelsFraction` INT NULL,
    `HydraulicConductivityRatio` INT NULL,
    `MinimumResidualMoisture` DOUBLE NULL,
    `ResidualMoistureLoadInfluence` DOUBLE NULL,
    `InitialMoistureContent` DOUBLE NULL,
    `InitialDensity` DOUBLE NULL,
    `CompressionRatio` DOUBLE NULL,
    `MassLossRatio` DOUBLE NULL,
    `SpecificHeatCapacity` DOUBLE NULL,
    `ThermalConductivity` DOUBLE NULL,
    `OxygenUptakeRate` DOUBLE NULL,
    `AerobicHeatGeneration` DOUBLE NULL,
    `AnaerobicHeatGeneration` DOUBLE NULL,
    `CompactionLiftThickness` DOUBLE NULL,
    `LiftsTimeInterval` DOUBLE NULL,
    `ReadilyHydrolisisTime` INT NULL,
    `SlowlyHydrolisisTime` INT NULL,
    `MethanogenesisTime` INT NULL,
    `ReadilyHydrolisisRate` DOUBLE NULL,
    `SlowlyHydrolisisRate` DOUBLE NULL,
    `AcetogenesisRate` DOUBLE NULL,
    `AMethanogenesisRate` DOUBLE NULL,
    `HMethanogenesisRate` DOUBLE NULL,
    `IntermediateCarbonFraction` DOUBLE NULL,
    `HydrolisisCarbonFraction` DOUBLE NULL,
    `AcetogenesisCarbonFraction` DOUBLE NULL,
    `MoistureHydrolysisCurve` VARCHAR(255) NULL,
    PRIMARY KEY (`CellTypeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- LCSTypeData
CREATE TABLE IF NOT EXISTS `LCSType` (
    `LCSTypeID` INT NOT NULL,
    `LCSBaseType` VARCHAR(20) NOT NULL,
    `Name` VARCHAR(50) NULL,
    `Description` VARCHAR(255) NULL,
    `Color` INT NULL,
    `Image` LONGBLOB NULL,
    `GravelThickness` DOUBLE NULL,
    `GravelHydraulicConductivity` DOUBLE NULL,
    `PipeDiameter` DOUBLE NULL,
    `ManningCoefficient` DOUBLE NULL,
    `MaximumPumpingFlow` DOUBLE NULL,
    `DrainageSlope` DOUBLE NULL,
    `ServedCellsNumber` DOUBLE NULL,
    `SlopeTowardsDrain` DOUBLE NULL,
    `DrainEquivalentConductance` DOUBLE NULL,
    PRIMARY KEY (`LCSTypeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LCSPeriod` (
    `LCSTypeID` INT NOT NULL,
    `PeriodID` INT NOT NULL,
    `InitialDate` DATETIME(3) NULL,
    `FinalDate` DATETIME(3) NULL,
    `MaximumCapacityFraction` DOUBLE NULL,
    PRIMARY KEY (`LCSTypeID`, `PeriodID`),
    CONSTRAINT `LCSType_LCSPeriod` FOREIGN KEY (`LCSTypeID`) REFERENCES `LCSType` (`LCSTypeID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- LRSBaseTypeData
CREATE TABLE IF NOT EXISTS `LRSBaseType` (
    `LRSBaseTypeID` VARCHAR(20) NOT NULL,
    `Phase` VARCHAR(2) NOT NULL,
    `Name` VARCHAR(50) NULL,
    `Description` VARCHAR(255) NULL,
    `ViewOrder` INT NULL,
    PRIMARY KEY (`LRSBaseTypeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- LRSTypeData
CREATE TABLE IF NOT EXISTS `LRSType` (
    `LRSTypeID` INT NOT NULL,
    `LRSBaseTypeID` VARCHAR(20) NOT NULL,
    `Name` VARCHAR(50) NULL,
    `Description` VARCHAR(255) NULL,
    `Color` INT NULL,
    `Image` LONGBLOB NULL,
    `MaximunFlowPerCell` DOUBLE NULL,
    `RunOffCondition` INT NULL,
    `LeachateCondition` INT NULL,
    `PerforatedLateralSurface` INT NULL,
    `WellRadius` DOUBLE NULL,
    `WellDepth` INT NULL,
    PRIMARY KEY (`LRSTypeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LRSPeriod` (
    `LRSTypeID` INT NOT NULL,
    `PeriodID` INT NOT NULL,
    `InitialDate` DATETIME(3) NULL,
    `FinalDate` DATETIME(3) NULL,
    `MaximunGlobalRecirculationFlow` DOUBLE NULL,
    PRIMARY KEY (`LRSTypeID`, `PeriodID`),
    CONSTRAINT `FK_LRSType_LRSPeriod` FOREIGN KEY (`LRSTypeID`) REFERENCES `LRSType` (`LRSTypeID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- PaletteData
CREATE TABLE IF NOT EXISTS `Palette` (
    `PaletteID` INT NOT NULL,
    `Name` VARCHAR(50) NULL,
    PRIMARY KEY (`PaletteID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `PaletteColor` (
    `PaletteID` INT NOT NULL,
    `ColorID` INT NOT NULL,
    `Color` INT NULL,
    PRIMARY KEY (`PaletteID`, `ColorID`),
    CONSTRAINT `FK_Palette_PaletteColor` FOREIGN KEY (`PaletteID`) REFERENCES `Palette` (`PaletteID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- RunOffDirectionData
CREATE TABLE IF NOT EXISTS `RunOffDirection` (
    `DirectionID` VARCHAR(1) NOT NULL,
    `Name` VARCHAR(50) NULL,
    `Description` VARCHAR(255) NULL,
    `Color` INT NULL,
    `Image` LONGBLOB NULL,
    PRIMARY KEY (`DirectionID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- RunOffManagementData
CREATE TABLE IF NOT EXISTS `RunOffManagement` (
    `ManagementID` VARCHAR(2) NOT NULL,
    `Name` VARCHAR(50) NULL,
    `Description` VARCHAR(255) NULL,
    `Color` INT NULL,
    `Image` LONGBLOB NULL,
    PRIMARY KEY (`ManagementID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- LeachateComponentData
CREATE TABLE IF NOT EXISTS `LeachateComponent` (
    `LeachateComponentID` INT NOT NULL,
    `Name` VARCHAR(50) NULL,
    `Description` VARCHAR(255) NULL,
    PRIMARY KEY (`LeachateComponentID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- LeachateStreamData
CREATE TABLE IF NOT EXISTS `LeachateStream` (
    `LeachateStreamID` INT NOT NULL,
    `Name` VARCHAR(50) NULL,
    `Description` VARCHAR(255) NULL,
    PRIMARY KEY (`LeachateStreamID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- WasteElementData
CREATE TABLE IF NOT EXISTS `WasteElement` (
    `WasteElementID` INT NOT NULL,
    `Name` VARCHAR(50) NULL,
    PRIMARY KEY (`WasteElementID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- EvaporationLatitudeParameterData
CREATE TABLE IF NOT EXISTS `EvaporationLatitudeParameter` (
    `Latitude` INT NOT NULL,
    `Month` INT NOT NULL,
    `MaximumInsolationHours` DOUBLE NULL,
    `IncidentRadiationIntensity` INT NULL,
    PRIMARY KEY (`Latitude`, `Month`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- LeachateStorageModelData
CREATE TABLE IF NOT EXISTS `LeachateStorageModel` (
    `LeachateStorageModelID` INT NOT NULL,
    `Name` VARCHAR(50) NULL,
    `Description` VARCHAR(255) NULL,
    `InitialDate` DATETIME(3) NULL,
    `FinalDate` DATETIME(3) NULL,
    `StorageCapacity` INT NULL,
    `HorizontalSurface` INT NULL,
    `RainwaterConsidered` TINYINT UNSIGNED NULL DEFAULT 0,
    `EvaporationByModel` TINYINT UNSIGNED NULL DEFAULT 0,
    `AverageEvaporationRate` INT NULL,
    `SedimentationRate` DOUBLE NULL,
    `SedimentableFraction` INT NULL,
    `DegradationRate` DOUBLE NULL,
    `ArrheniusCoefficient` DOUBLE NULL,
    `ConnectedRunoff` TINYINT UNSIGNED NULL DEFAULT 0,
    `NonConnectedRunoff` TINYINT UNSIGNED NULL DEFAULT 0,
    `LeachateStorageType` VARCHAR(20) NULL,
    PRIMARY KEY (`LeachateStorageModelID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LeachateStorageLCSType` (
    `LeachateStorageModelID` INT NOT NULL,
    `LCSTypeID` INT NOT NULL,
    PRIMARY KEY (`LeachateStorageModelID`, `LCSTypeID`),
    CONSTRAINT `FK_LeachateStorageModel_LeachateStorageLCSType` FOREIGN KEY (`LeachateStorageModelID`) REFERENCES `LeachateStorageModel` (`LeachateStorageModelID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LeachateStorageTreatment` (
    `LeachateStorageModelID` INT NOT NULL,
    `YearID` INT NOT NULL,
    `MonthID` INT NOT NULL,
    `TreatedLeachateFlow` DOUBLE NULL,
    PRIMARY KEY (`LeachateStorageModelID`, `YearID`, `MonthID`),
    CONSTRAINT `FK_LeachateStorageModel_LeachateStorageTreatment` FOREIGN KEY (`LeachateStorageModelID`) REFERENCES `LeachateStorageModel` (`LeachateStorageModelID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LeachateStoragePeriod` (
    `LeachateStorageModelID` INT NOT NULL,
    `PeriodID` INT NOT NULL,
    `InitialDate` DATETIME(3) NULL,
    `FinalDate` DATETIME(3) NULL,
    `Volume` DOUBLE NULL,
    `Temperature` DOUBLE NULL,
    PRIMARY KEY (`LeachateStorageModelID`, `PeriodID`),
    CONSTRAINT `FK_LeachateStorageModel_LeachateStoragePeriod` FOREIGN KEY (`LeachateStorageModelID`) REFERENCES `LeachateStorageModel` (`LeachateStorageModelID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LeachateStoragePeriodComponent` (
    `LeachateStorageModelID` INT NOT NULL,
    `PeriodID` INT NOT NULL,
    `LeachateComponentID` INT NOT NULL,
    `Value` DOUBLE NULL,
    PRIMARY KEY (`LeachateStorageModelID`, `PeriodID`, `LeachateComponentID`),
    CONSTRAINT `FK_LeachateStoragePeriod_LeachateStoragePeriodComponent` FOREIGN KEY (`LeachateStorageModelID`, `PeriodID`) REFERENCES `LeachateStoragePeriod` (`LeachateStorageModelID`, `PeriodID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- MeteorologicalModelData
CREATE TABLE IF NOT EXISTS `MeteorologicalModel` (
    `MeteorologicalModelID` INT NOT NULL,
    `Name` VARCHAR(50) NULL,
    `Description` VARCHAR(255) NULL,
    `Latitude` INT NULL,
    PRIMARY KEY (`MeteorologicalModelID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `MeteorologicalDay` (
    `MeteorologicalModelID` INT NOT NULL,
    `MeteorologicalDayID` DATETIME(3) NOT NULL,
    `RelativeHumidity` INT NULL,
    `Precipitation` DOUBLE NULL,
    `MaximumTemperature` DOUBLE NULL,
    `MinimumTemperature` DOUBLE NULL,
    `AverageTemperature` DOUBLE NULL,
    `AverageWindSpeed` DOUBLE NULL,
    `Insolation` DOUBLE NULL,
    `PotentialEvaporation` DOUBLE NULL,
    `PotentialEvapotranspiration` DOUBLE NULL,
    PRIMARY KEY (`MeteorologicalModelID`, `MeteorologicalDayID`),
    CONSTRAINT `FK_MeteorologicalModel_MeteorologicalDay` FOREIGN KEY (`MeteorologicalModelID`) REFERENCES `MeteorologicalModel` (`MeteorologicalModelID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `MeteorologicalHour` (
    `MeteorologicalModelID` INT NOT NULL,
    `MeteorologicalDayID` DATETIME(3) NOT NULL,
    `MeteorologicalHourID` INT NOT NULL,
    `Precipitation` DOUBLE NULL,
    PRIMARY KEY (`MeteorologicalModelID`, `MeteorologicalDayID`, `MeteorologicalHourID`),
    CONSTRAINT `FK_MeteorologicalDay_MeteorologicalHour` FOREIGN KEY (`MeteorologicalModelID`, `MeteorologicalDayID`) REFERENCES `MeteorologicalDay` (`MeteorologicalModelID`, `MeteorologicalDayID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- ModelData
CREATE TABLE IF NOT EXISTS `Model` (
    `ModelID` INT NOT NULL,
    `Name` VARCHAR(50) NULL,
    `Description` VARCHAR(255) NULL,
    `OriginX` DOUBLE NULL,
    `OriginY` DOUBLE NULL,
    `OriginZ` DOUBLE NULL,
    `CellSizeX` INT NULL,
    `CellSizeY` INT NULL,
    `CellsNumberX` INT NULL,
    `CellsNumberY` INT NULL,
    `CellsNumberZ` INT NULL,
    `FloorColor` INT NULL,
    `BaseImage` LONGBLOB NULL,
    `EquivalentConductance` DOUBLE NULL DEFAULT 0,
    `ExternalWaterTable` DOUBLE NULL DEFAULT 0,
    PRIMARY KEY (`ModelID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ModelLayer` (
    `ModelID` INT NOT NULL,
    `LayerID` INT NOT NULL,
    `LayerThickness` DOUBLE NULL,
    `Color` INT NULL,
    `Opacity` DOUBLE NULL,
    PRIMARY KEY (`ModelID`, `LayerID`),
    CONSTRAINT `FK_Model_ModelLayer` FOREIGN KEY (`ModelID`) REFERENCES `Model` (`ModelID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ModelTerrain` (
    `ModelID` INT NOT NULL,
    `PositionX` INT NOT NULL,
    `PositionY` INT NOT NULL,
    `Height` DOUBLE NULL,
    `CellsNumber` INT NULL,
    PRIMARY KEY (`ModelID`, `PositionX`, `PositionY`),
    CONSTRAINT `FK_Model_ModelTerrain` FOREIGN KEY (`ModelID`) REFERENCES `Model` (`ModelID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ModelCell` (
    `ModelID` INT NOT NULL,
    `CellID` INT NOT NULL,
    `PositionX` INT NULL,
    `PositionY` INT NULL,
    `PositionZ` INT NULL,
    `CellTypeID` INT NULL,
    `FillingOrder` INT NULL,
    `LCSTypeID` INT NULL,
    `RunOffDirection` VARCHAR(1) NULL,
    `RunOffManagement` VARCHAR(2) NULL,
    `LRSOperationTypeID` INT NULL,
    `LRSClosureTypeID` INT NULL,
    PRIMARY KEY (`ModelID`, `CellID`),
    CONSTRAINT `FK_Model_ModelCell` FOREIGN KEY (`ModelID`) REFERENCES `Model` (`ModelID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ModelView` (
    `ModelID` INT NOT NULL,
    `ViewID` INT NOT NULL,
    `Name` VARCHAR(50) NULL,
    `CameraScaleCenterX` DOUBLE NULL,
    `CameraScaleCenterY` DOUBLE NULL,
    `CameraScaleCenterZ` DOUBLE NULL,
    `CameraScaleX` DOUBLE NULL,
    `CameraScaleY` DOUBLE NULL,
    `CameraScaleZ` DOUBLE NULL,
    `CameraRotateAxisX` DOUBLE NULL,
    `CameraRotateAxisY` DOUBLE NULL,
    `CameraRotateAxisZ` DOUBLE NULL,
    `CameraRotateAngle` DOUBLE NULL,
    `CameraTranslateX` DOUBLE NULL,
    `CameraTranslateY` DOUBLE NULL,
    `CameraTranslateZ` DOUBLE NULL,
    `ModelScaleFactorZ` DOUBLE NULL,
    `IsBaseImageVisible` TINYINT UNSIGNED NULL DEFAULT 0,
    `IsFloorVisible` TINYINT UNSIGNED NULL DEFAULT 0,
    `IsTerrainVisible` TINYINT UNSIGNED NULL DEFAULT 0,
    `IsCellVisible` TINYINT UNSIGNED NULL DEFAULT 0,
    `FloorSeparatorPercentage` DOUBLE NULL,
    `TerrainSeparatorPercentage` DOUBLE NULL,
    `CellSeparatorPercentage` DOUBLE NULL,
    `BaseImageOpacity` DOUBLE NULL,
    `BaseImageLayer` INT NULL,
    `IsTerrainAltitudeColorVisible` TINYINT UNSIGNED NULL DEFAULT 0,
    `IsCellAltitudeColorVisible` TINYINT UNSIGNED NULL DEFAULT 0,
    `IsCellFillingOrderVisible` TINYINT UNSIGNED NULL DEFAULT 0,
    `IsCellTypeColorVisible` TINYINT UNSIGNED NULL DEFAULT 0,
    `IsCellTypeImageVisible` TINYINT UNSIGNED NULL DEFAULT 0,
    `IsCellLCSTypeColorVisible` TINYINT UNSIGNED NULL DEFAULT 0,
    `IsCellLCSTypeImageVisible` TINYINT UNSIGNED NULL DEFAULT 0,
    `IsCellRunOffDirectionColorVisible` TINYINT UNSIGNED NULL DEFAULT 0,
    `IsCellRunOffDirectionImageVisible` TINYINT UNSIGNED NULL DEFAULT 0,
    `IsCellRunOffManagementColorVisible` TINYINT UNSIGNED NULL DEFAULT 0,
    `IsCellRunOffManagementImageVisible` TINYINT UNSIGNED NULL DEFAULT 0,
    `IsCellLRSOperationTypeColorVisible` TINYINT UNSIGNED NULL DEFAULT 0,
    `IsCellLRSOperationTypeImageVisible` TINYINT UNSIGNED NULL DEFAULT 0,
    `IsCellLRSClosureTypeColorVisible` TINYINT UNSIGNED NULL DEFAULT 0,
    `IsCellLRSClosureTypeImageVisible` TINYINT UNSIGNED NULL DEFAULT 0,
    PRIMARY KEY (`ModelID`, `ViewID`),
    CONSTRAINT `FK_Model_ModelView` FOREIGN KEY (`ModelID`) REFERENCES `Model` (`ModelID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ModelViewColumnVisibility` (
    `ModelID` INT NOT NULL,
    `ViewID` INT NOT NULL,
    `PositionX` INT NOT NULL,
    `PositionY` INT NOT NULL,
    `Visible` TINYINT UNSIGNED NULL DEFAULT 0,
    PRIMARY KEY (`ModelID`, `ViewID`, `PositionX`, `PositionY`),
    CONSTRAINT `FK_ModelView_ModelViewColumnVisibility` FOREIGN KEY (`ModelID`, `ViewID`) REFERENCES `ModelView` (`ModelID`, `ViewID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ModelViewLayerVisibility` (
    `ModelID` INT NOT NULL,
    `ViewID` INT NOT NULL,
    `Layer` INT NOT NULL,
    `Visible` TINYINT UNSIGNED NULL DEFAULT 0,
    PRIMARY KEY (`ModelID`, `ViewID`, `Layer`),
    CONSTRAINT `FK_ModelView_ModelViewLayerVisibility` FOREIGN KEY (`ModelID`, `ViewID`) REFERENCES `ModelView` (`ModelID`, `ViewID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- ModelSimulationData
CREATE TABLE IF NOT EXISTS `ModelSimulation` (
    `ModelID` INT NOT NULL,
    `SimulationID` INT NOT NULL,
    `Name` VARCHAR(50) NULL,
    `Description` VARCHAR(255) NULL,
    `MeteorologicalModelID` INT NULL,
    `WasteModelID` INT NULL,
    `WasteSimulationID` INT NULL,
    `BaseSimulationID` INT NULL,
    `InitialDate` DATETIME(3) NULL,
    `FinalDate` DATETIME(3) NULL,
    `IsSimulated` TINYINT UNSIGNED NULL DEFAULT 0,
    `DaysTraceInterval` INT NULL,
    `DaysSaveInterval` INT NULL,
    `TraceDay` TINYINT UNSIGNED NULL DEFAULT 0,
    `TraceDayLCS` TINYINT UNSIGNED NULL DEFAULT 0,
    `TraceDayStream` TINYINT UNSIGNED NULL DEFAULT 0,
    `TraceDayCell` TINYINT UNSIGNED NULL DEFAULT 0,
    `TraceDayCellStream` TINYINT UNSIGNED NULL DEFAULT 0,
    `EvaluateSurfaceWater` TINYINT UNSIGNED NULL DEFAULT 0,
    `EvaluateVerticalFlow` TINYINT UNSIGNED NULL DEFAULT 0,
    `EvaluateHorizontalFlow` TINYINT UNSIGNED NULL DEFAULT 0,
    `EvaluateBiodegradation` TINYINT UNSIGNED NULL DEFAULT 0,
    `LeachateStorageModelID` INT NULL,
    `EvaluateLeachateStorage` TINYINT UNSIGNED NULL DEFAULT 0,
    `EvaluateRecirculation` TINYINT UNSIGNED NULL DEFAULT 0,
    `EvaluateSettlement` TINYINT UNSIGNED NULL DEFAULT 0,
    PRIMARY KEY (`ModelID`, `SimulationID`),
    CONSTRAINT `FK_Model_ModelSimulation` FOREIGN KEY (`ModelID`) REFERENCES `Model` (`ModelID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ModelSimulationCellTrace` (
    `ModelID` INT NOT NULL,
    `SimulationID` INT NOT NULL,
    `CellID` INT NOT NULL,
    PRIMARY KEY (`ModelID`, `SimulationID`, `CellID`),
    CONSTRAINT `FK_ModelSimulation_ModelSimulationCellTrace` FOREIGN KEY (`ModelID`, `SimulationID`) REFERENCES `ModelSimulation` (`ModelID`, `SimulationID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ModelSimulationCell` (
    `ModelID` INT NOT NULL,
    `SimulationID` INT NOT NULL,
    `CellID` INT NOT NULL,
    `FilledDate` DATETIME(3) NULL,
    `TotalDryWeight` DOUBLE NULL,
    `WasteDryWeight` DOUBLE NULL,
    `CoverDryWeight` DOUBLE NULL,
    `BottonElevation` DOUBLE NULL,
    `TopElevation` DOUBLE NULL,
    `SurfaceWaterDepth` DOUBLE NULL,
    `CoverVHydraulicConductivity` DOUBLE NULL,
    `WasteVHydraulicConductivity` DOUBLE NULL,
    `WasteHHydraulicConductivity` DOUBLE NULL,
    `SaturationMoisture` DOUBLE NULL,
    `MoistureContent` DOUBLE NULL,
    `CoverMoistureContent` DOUBLE NULL,
    `ResidualMoisture` DOUBLE NULL,
    `MinimumMoisture` DOUBLE NULL,
    `VerticalFlowModel` VARCHAR(1) NULL,
    `MoistureCurveValue` DOUBLE NULL,
    `VerticalFlowTime` DOUBLE NULL,
    `MaximumGradientTime` DOUBLE NULL,
    `MaximumSaturationThickness` DOUBLE NULL,
    `Beta` DOUBLE NULL,
    `SaturationElevation` DOUBLE NULL,
    `PreferentialVerticalFlowTime` DOUBLE NULL,
    `PreferentialMaximumGradientTime` DOUBLE NULL,
    `PreferentialMaximumSaturationThickness` DOUBLE NULL,
    `PreferentialBeta` DOUBLE NULL,
    `PreferentialSaturationElevation` DOUBLE NULL,
    `ConsumedWater` DOUBLE NULL,
    `Methane` DOUBLE NULL,
    `CarbonDioxide` DOUBLE NULL,
    `Hydrogen` DOUBLE NULL,
    `Oxygen` DOUBLE NULL,
    `Nitrogen` DOUBLE NULL,
    `PrimarySettlement` DOUBLE NULL,
    `RemainingPrimarySettlement` DOUBLE NULL,
    `SecondarySettlement` DOUBLE NULL,
    `RemainingSecondarySettlement` DOUBLE NULL,
    `AverageOverloadPressure` DOUBLE NULL,
    `SolidDensity` DOUBLE NULL,
    `ApparentSpecificWeight` DOUBLE NULL,
    `Temperature` DOUBLE NULL,
    `ThermalConductivity` DOUBLE NULL,
    `CapacityMoisture` DOUBLE NULL,
    `CoverResidualMoisture` DOUBLE NULL,
    `CoverCapacityMoisture` DOUBLE NULL,
    `CoverSaturationMoisture` DOUBLE NULL,
    `AccesibilityFactor` DOUBLE NULL,
    `DraggingFactor` DOUBLE NULL,
    `TotalThickness` DOUBLE NULL,
    `WasteThickness` DOUBLE NULL,
    `MaximumAverageOverloadPressure` DOUBLE NULL,
    `PreferentialChanelsFraction` DOUBLE NULL,
    `IsDrainFull` TINYINT UNSIGNED NULL DEFAULT 0,
    PRIMARY KEY (`ModelID`, `SimulationID`, `CellID`),
    CONSTRAINT `FK_ModelSimulation_ModelSimulationCell` FOREIGN KEY (`ModelID`, `SimulationID`) REFERENCES `ModelSimulation` (`ModelID`, `SimulationID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ModelSimulationCellElement` (
    `ModelID` INT NOT NULL,
    `SimulationID` INT NOT NULL,
    `CellID` INT NOT NULL,
    `WasteElementID` INT NOT NULL,
    `ReadilyBiodegradable` DOUBLE NULL,
    `SlowlyBiodegradable` DOUBLE NULL,
    `NonBiodegradable` DOUBLE NULL,
    `NonAccesible` DOUBLE NULL,
    PRIMARY KEY (`ModelID`, `SimulationID`, `CellID`, `WasteElementID`),
    CONSTRAINT `FK_ModelSimulationCell_ModelSimulationCellElement` FOREIGN KEY (`ModelID`, `SimulationID`, `CellID`) REFERENCES `ModelSimulationCell` (`ModelID`, `SimulationID`, `CellID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ModelSimulationCellComponent` (
    `ModelID` INT NOT NULL,
    `SimulationID` INT NOT NULL,
    `CellID` INT NOT NULL,
    `LeachateComponentID` INT NOT NULL,
    `Value` DOUBLE NULL,
    PRIMARY KEY (`ModelID`, `SimulationID`, `CellID`, `LeachateComponentID`),
    CONSTRAINT `FK_ModelSimulationCell_ModelSimulationCellComponent` FOREIGN KEY (`ModelID`, `SimulationID`, `CellID`) REFERENCES `ModelSimulationCell` (`ModelID`, `SimulationID`, `CellID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ModelSimulationDay` (
    `ModelID` INT NOT NULL,
    `SimulationID` INT NOT NULL,
    `DayID` DATETIME(3) NOT NULL,
    `TotalPrecipitationHeight` DOUBLE NULL,
    `TotalPrecipitationVolume` DOUBLE NULL,
    `Infiltration` DOUBLE NULL,
    `ConnectedRunoff` DOUBLE NULL,
    `NonConnectedRunoff` DOUBLE NULL,
    `EvaporatedPrecipitation` DOUBLE NULL,
    `EvaporatedSurfaceWater` DOUBLE NULL,
    `EvaporatedSubsurfaceWater` DOUBLE NULL,
    `TotalSurfaceWater` DOUBLE NULL,
    `TotalLandfillMoistureContent` DOUBLE NULL,
    `MaximumLandfillMoistureContent` DOUBLE NULL,
    `ConsumedWater` DOUBLE NULL,
    `ReleasedMethane` DOUBLE NULL,
    `ReleasedCarbonDioxide` DOUBLE NULL,
    `ReleasedHydrogen` DOUBLE NULL,
    `ReleasedOxygen` DOUBLE NULL,
    `ReleasedNitrogen` DOUBLE NULL,
    `AveragePrimarySettlement` DOUBLE NULL,
    `AverageSecondarySettlement` DOUBLE NULL,
    `LandfillVolume` DOUBLE NULL,
    `ExtraVolume` DOUBLE NULL,
    `AverageTemperature` DOUBLE NULL,
    `GeneratedMethane` DOUBLE NULL,
    `GeneratedCarbonDioxide` DOUBLE NULL,
    `GeneratedHydrogen` DOUBLE NULL,
    `Absorption` DOUBLE NULL,
    PRIMARY KEY (`ModelID`, `SimulationID`, `DayID`),
    CONSTRAINT `FK_ModelSimulation_ModelSimulationDay` FOREIGN KEY (`ModelID`, `SimulationID`) REFERENCES `ModelSimulation` (`ModelID`, `SimulationID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ModelSimulationDayStream` (
    `ModelID` INT NOT NULL,
    `SimulationID` INT NOT NULL,
    `DayID` DATETIME(3) NOT NULL,
    `LeachateStreamID` INT NOT NULL,
    `Volume` DOUBLE NULL,
    `COD` DOUBLE NULL,
    `BOD` DOUBLE NULL,
    `Temperature` DOUBLE NULL,
    PRIMARY KEY (`ModelID`, `SimulationID`, `DayID`, `LeachateStreamID`),
    CONSTRAINT `FK_ModelSimulationDay_ModelSimulationDayStream` FOREIGN KEY (`ModelID`, `SimulationID`, `DayID`) REFERENCES `ModelSimulationDay` (`ModelID`, `SimulationID`, `DayID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ModelSimulationDayStreamComponent` (
    `ModelID` INT NOT NULL,
    `SimulationID` INT NOT NULL,
    `DayID` DATETIME(3) NOT NULL,
    `LeachateStreamID` INT NOT NULL,
    `LeachateComponentID` INT NOT NULL,
    `Value` DOUBLE NULL,
    `Decanted` DOUBLE NULL,
    `Degraded` DOUBLE NULL,
    PRIMARY KEY (`ModelID`, `SimulationID`, `DayID`, `LeachateStreamID`, `LeachateComponentID`),
    CONSTRAINT `FK_ModelSimulationDayStream_ModelSimulationDayStreamComponent` FOREIGN KEY (`ModelID`, `SimulationID`, `DayID`, `LeachateStreamID`) REFERENCES `ModelSimulationDayStream` (`ModelID`, `SimulationID`, `DayID`, `LeachateStreamID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ModelSimulationDayLCSType` (
    `ModelID` INT NOT NULL,
    `SimulationID` INT NOT NULL,
    `DayID` DATETIME(3) NOT NULL,
    `LCSTypeID` INT NOT NULL,
    `Volume` DOUBLE NULL,
    `COD` DOUBLE NULL,
    `BOD` DOUBLE NULL,
    `Temperature` DOUBLE NULL,
    PRIMARY KEY (`ModelID`, `SimulationID`, `DayID`, `LCSTypeID`),
    CONSTRAINT `FK_ModelSimulationDay_ModelSimulationDayLCSType` FOREIGN KEY (`ModelID`, `SimulationID`, `DayID`) REFERENCES `ModelSimulationDay` (`ModelID`, `SimulationID`, `DayID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ModelSimulationDayLCSTypeComponent` (
    `ModelID` INT NOT NULL,
    `SimulationID` INT NOT NULL,
    `DayID` DATETIME(3) NOT NULL,
    `LCSTypeID` INT NOT NULL,
    `LeachateComponentID` INT NOT NULL,
    `Value` DOUBLE NULL,
    PRIMARY KEY (`ModelID`, `SimulationID`, `DayID`, `LCSTypeID`, `LeachateComponentID`),
    CONSTRAINT `FK_ModelSimulationDayLCSType_ModelSimulationDayLCSTypeComponent` FOREIGN KEY (`ModelID`, `SimulationID`, `DayID`, `LCSTypeID`) REFERENCES `ModelSimulationDayLCSType` (`ModelID`, `SimulationID`, `DayID`, `LCSTypeID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ModelSimulationDayCell` (
    `ModelID` INT NOT NULL,
    `SimulationID` INT NOT NULL,
    `DayID` DATETIME(3) NOT NULL,
    `CellID` INT NOT NULL,
    `WasteDryWeight` DOUBLE NULL,
    `BottonElevation` DOUBLE NULL,
    `TopElevation` DOUBLE NULL,
    `SurfaceWaterDepth` DOUBLE NULL,
    `SaturationMoisture` DOUBLE NULL,
    `CoverMoistureContent` DOUBLE NULL,
    `MoistureContent` DOUBLE NULL,
    `ResidualMoisture` DOUBLE NULL,
    `MinimumMoisture` DOUBLE NULL,
    `VerticalFlowModel` VARCHAR(1) NULL,
    `MoistureCurveValue` DOUBLE NULL,
    `VerticalFlowTime` DOUBLE NULL,
    `MaximumGradientTime` DOUBLE NULL,
    `MaximumSaturationThickness` DOUBLE NULL,
    `Beta` DOUBLE NULL,
    `SaturationElevation` DOUBLE NULL,
    `PreferentialVerticalFlowTime` DOUBLE NULL,
    `PreferentialMaximumGradientTime` DOUBLE NULL,
    `PreferentialMaximumSaturationThickness` DOUBLE NULL,
    `PreferentialBeta` DOUBLE NULL,
    `PreferentialSaturationElevation` DOUBLE NULL,
    `ConsumedWater` DOUBLE NULL,
    `Methane` DOUBLE NULL,
    `CarbonDioxide` DOUBLE NULL,
    `Hydrogen` DOUBLE NULL,
    `Oxygen` DOUBLE NULL,
    `Nitrogen` DOUBLE NULL,
    `PrimarySettlement` DOUBLE NULL,
    `SecondarySettlement` DOUBLE NULL,
    `AverageOverloadPressure` DOUBLE NULL,
    `ApparentSpecificWeight` DOUBLE NULL,
    `Temperature` DOUBLE NULL,
    `ReleasedMethane` DOUBLE NULL,
    `ReleasedCarbonDioxide` DOUBLE NULL,
    `ReleasedHydrogen` DOUBLE NULL,
    `ReleasedOxygen` DOUBLE NULL,
    `ReleasedNitrogen` DOUBLE NULL,
    `PreferentialChanelsFraction` DOUBLE NULL,
    `WasteHHydraulicConductivity` DOUBLE NULL,
    `WasteVHydraulicConductivity` DOUBLE NULL,
    `GeneratedMethane` DOUBLE NULL,
    `GeneratedCarbonDioxide` DOUBLE NULL,
    `GeneratedHydrogen` DOUBLE NULL,
    `RemainingPrimarySettlement` DOUBLE NULL,
    `RemainingSecondarySettlement` DOUBLE NULL,
    `IsDrainFull` TINYINT UNSIGNED NULL DEFAULT 0,
    PRIMARY KEY (`ModelID`, `SimulationID`, `DayID`, `CellID`),
    CONSTRAINT `FK_ModelSimulationDay_ModelSimulationDayCell` FOREIGN KEY (`ModelID`, `SimulationID`, `DayID`) REFERENCES `ModelSimulationDay` (`ModelID`, `SimulationID`, `DayID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ModelSimulationDayCellElement` (
    `ModelID` INT NOT NULL,
    `SimulationID` INT NOT NULL,
    `DayID` DATETIME(3) NOT NULL,
    `CellID` INT NOT NULL,
    `WasteElementID` INT NOT NULL,
    `ReadilyBiodegradable` DOUBLE NULL,
    `SlowlyBiodegradable` DOUBLE NULL,
    `NonBiodegradable` DOUBLE NULL,
    `NonAccesible` DOUBLE NULL,
    PRIMARY KEY (`ModelID`, `SimulationID`, `DayID`, `CellID`, `WasteElementID`),
    CONSTRAINT `FK_ModelSimulationDayCell_ModelSimulationDayCellElement` FOREIGN KEY (`ModelID`, `SimulationID`, `DayID`, `CellID`) REFERENCES `ModelSimulationDayCell` (`ModelID`, `SimulationID`, `DayID`, `CellID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ModelSimulationDayCellComponent` (
    `ModelID` INT NOT NULL,
    `SimulationID` INT NOT NULL,
    `DayID` DATETIME(3) NOT NULL,
    `CellID` INT NOT NULL,
    `LeachateComponentID` INT NOT NULL,
    `Value` DOUBLE NULL,
    PRIMARY KEY (`ModelID`, `SimulationID`, `DayID`, `CellID`, `LeachateComponentID`),
    CONSTRAINT `FK_ModelSimulationDayCell_ModelSimulationDayCellComponent` FOREIGN KEY (`ModelID`, `SimulationID`, `DayID`, `CellID`) REFERENCES `ModelSimulationDayCell` (`ModelID`, `SimulationID`, `DayID`, `CellID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ModelSimulationDayCellStream` (
    `ModelID` INT NOT NULL,
    `SimulationID` INT NOT NULL,
    `DayID` DATETIME(3) NOT NULL,
    `CellID` INT NOT NULL,
    `LeachateStreamID` INT NOT NULL,
    `Volume` DOUBLE NULL,
    `COD` DOUBLE NULL,
    `BOD` DOUBLE NULL,
    `Temperature` DOUBLE NULL,
    PRIMARY KEY (`ModelID`, `SimulationID`, `DayID`, `CellID`, `LeachateStreamID`),
    CONSTRAINT `FK_ModelSimulationDayCell_ModelSimulationDayCellStream` FOREIGN KEY (`ModelID`, `SimulationID`, `DayID`, `CellID`) REFERENCES `ModelSimulationDayCell` (`ModelID`, `SimulationID`, `DayID`, `CellID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ModelSimulationDayCellStreamComponent` (
    `ModelID` INT NOT NULL,
    `SimulationID` INT NOT NULL,
    `DayID` DATETIME(3) NOT NULL,
    `CellID` INT NOT NULL,
    `LeachateStreamID` INT NOT NULL,
    `LeachateComponentID` INT NOT NULL,
    `Value` DOUBLE NULL,
    PRIMARY KEY (`ModelID`, `SimulationID`, `DayID`, `CellID`, `LeachateStreamID`, `LeachateComponentID`),
    CONSTRAINT `FK_ModelSimulationDayCellStreamComponent` FOREIGN KEY (`ModelID`, `SimulationID`, `DayID`, `CellID`, `LeachateStreamID`) REFERENCES `ModelSimulationDayCellStream` (`ModelID`, `SimulationID`, `DayID`, `CellID`, `LeachateStreamID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- WasteModelData
CREATE TABLE IF NOT EXISTS `WasteModel` (
    `WasteModelID` INT NOT NULL,
    `Name` VARCHAR(50) NULL,
    `Description` VARCHAR(255) NULL,
    PRIMARY KEY (`WasteModelID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `WasteComponent` (
    `WasteModelID` INT NOT NULL,
    `ComponentID` INT NOT NULL,
    `ParentComponentID` INT NULL,
    `Name` VARCHAR(50) NULL,
    `Description` VARCHAR(255) NULL,
    `CarbonContent` DOUBLE NULL,
    `HydrogenContent` DOUBLE NULL,
    `OxygenContent` DOUBLE NULL,
    `NitrogenContent` DOUBLE NULL,
    `SulphurContent` DOUBLE NULL,
    `AshesContent` DOUBLE NULL,
    `BiodegradableFraction` INT NULL,
    `Biodegradability` VARCHAR(1) NULL,
    `GlobalMoistureContent` DOUBLE NULL,
    `GlobalDensity` DOUBLE NULL,
    `CalorificPower` DOUBLE NULL,
    PRIMARY KEY (`WasteModelID`, `ComponentID`),
    CONSTRAINT `FK_WasteModel_WasteComponent` FOREIGN KEY (`WasteModelID`) REFERENCES `WasteModel` (`WasteModelID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `WastePeriod` (
    `WasteModelID` INT NOT NULL,
    `WastePeriodID` INT NOT NULL,
    `Name` VARCHAR(50) NULL,
    `Description` VARCHAR(255) NULL,
    `InitialDate` DATETIME(3) NULL,
    `FinalDate` DATETIME(3) NULL,
    `PeriodType` VARCHAR(3) NULL,
    `CarbonContent` DOUBLE NULL,
    `HydrogenContent` DOUBLE NULL,
    `OxygenContent` DOUBLE NULL,
    `NitrogenContent` DOUBLE NULL,
    `SulphurContent` DOUBLE NULL,
    `AshesContent` DOUBLE NULL,
    `ReadilyBiodegradableFraction` DOUBLE NULL,
    `SlowlyBiodegradableFraction` DOUBLE NULL,
    `InertFraction` DOUBLE NULL,
    `AccesibilityFactor` DOUBLE NULL,
    `DraggingFactor` DOUBLE NULL,
    `GlobalDensityByComponents` TINYINT UNSIGNED NULL DEFAULT 0,
    `CalorificPowerByComponents` TINYINT UNSIGNED NULL DEFAULT 0,
    `GlobalMoistureContent` DOUBLE NULL,
    `GlobalDensity` DOUBLE NULL,
    `CalorificPower` DOUBLE NULL,
    `GrowthByComponents` TINYINT UNSIGNED NULL DEFAULT 0,
    `InitialPopulation` DOUBLE NULL,
    `PopulationAnnualGrowth` DOUBLE NULL,
    `DailyUnitWasteGeneration` DOUBLE NULL,
    `UnitWasteGenerationGrowth` DOUBLE NULL,
    PRIMARY KEY (`WasteModelID`, `WastePeriodID`),
    CONSTRAINT `FK_WasteModel_WastePeriod` FOREIGN KEY (`WasteModelID`) REFERENCES `WasteModel` (`WasteModelID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `WastePeriodGlobalGeneration` (
    `WasteModelID` INT NOT NULL,
    `WastePeriodID` INT NOT NULL,
    `YearID` INT NOT NULL,
    `MonthID` INT NOT NULL,
    `MonthlyGeneration` DOUBLE NULL,
    PRIMARY KEY (`WasteModelID`, `WastePeriodID`, `YearID`, `MonthID`),
    CONSTRAINT `FK_WastePeriod_WastePeriodGlobalGeneration` FOREIGN KEY (`WasteModelID`, `WastePeriodID`) REFERENCES `WastePeriod` (`WasteModelID`, `WastePeriodID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `WastePeriodComponent` (
    `WasteModelID` INT NOT NULL,
    `WastePeriodID` INT NOT NULL,
    `ComponentID` INT NOT NULL,
    `InitialComponentContent` DOUBLE NULL,
    `ComponentContentGrowth` DOUBLE NULL,
    `RecycledFraction` DOUBLE NULL,
    PRIMARY KEY (`WasteModelID`, `WastePeriodID`, `ComponentID`),
    CONSTRAINT `FK_WastePeriod_WastePeriodComponent` FOREIGN KEY (`WasteModelID`, `WastePeriodID`) REFERENCES `WastePeriod` (`WasteModelID`, `WastePeriodID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `WastePeriodComponentGeneration` (
    `WasteModelID` INT NOT NULL,
    `WastePeriodID` INT NOT NULL,
    `ComponentID` INT NOT NULL,
    `YearID` INT NOT NULL,
    `MonthID` INT NOT NULL,
    `MonthlyGeneration` DOUBLE NULL,
    PRIMARY KEY (`WasteModelID`, `WastePeriodID`, `ComponentID`, `YearID`, `MonthID`),
    CONSTRAINT `FK_WastePeriodComponent_WastePeriodComponentGeneration` FOREIGN KEY (`WasteModelID`, `WastePeriodID`, `ComponentID`) REFERENCES `WastePeriodComponent` (`WasteModelID`, `WastePeriodID`, `ComponentID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- WasteSimulationData
CREATE TABLE IF NOT EXISTS `WasteSimulation` (
    `WasteModelID` INT NOT NULL,
    `WasteSimulationID` INT NOT NULL,
    `Name` VARCHAR(50) NULL,
    `Description` VARCHAR(255) NULL,
    `InitialDate` DATETIME(3) NULL,
    `FinalDate` DATETIME(3) NULL,
    `IsSimulated` TINYINT UNSIGNED NULL DEFAULT 0,
    `GeneratedWaste` DOUBLE NULL,
    `RecycledWaste` DOUBLE NULL,
    `LandfilledWaste` DOUBLE NULL,
    `LandfilledDryWaste` DOUBLE NULL,
    `MoistureContent` DOUBLE NULL,
    `Density` DOUBLE NULL,
    `CalorificPower` DOUBLE NULL,
    `ReadilyBiodegradable` DOUBLE NULL,
    `SlowlyBiodegradable` DOUBLE NULL,
    `OrganicNonBiodegradable` DOUBLE NULL,
    `Ashes` DOUBLE NULL,
    `AccesibilityFactor` DOUBLE NULL,
    `DraggingFactor` DOUBLE NULL,
    PRIMARY KEY (`WasteModelID`, `WasteSimulationID`),
    CONSTRAINT `FK_WasteModel_WasteSimulation` FOREIGN KEY (`WasteModelID`) REFERENCES `WasteModel` (`WasteModelID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `WasteSimulationPeriod` (
    `WasteModelID` INT NOT NULL,
    `WasteSimulationID` INT NOT NULL,
    `WastePeriodID` INT NOT NULL,
    PRIMARY KEY (`WasteModelID`, `WasteSimulationID`, `WastePeriodID`),
    CONSTRAINT `FK_WasteSimulation_WasteSimulationPeriod` FOREIGN KEY (`WasteModelID`, `WasteSimulationID`) REFERENCES `WasteSimulation` (`WasteModelID`, `WasteSimulationID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `WasteSimulationElement` (
    `WasteModelID` INT NOT NULL,
    `WasteSimulationID` INT NOT NULL,
    `WasteElementID` INT NOT NULL,
    `ReadilyBiodegradable` DOUBLE NULL,
    `SlowlyBiodegradable` DOUBLE NULL,
    `NonBiodegradable` DOUBLE NULL,
    `ReadilyNonBiodegradable` DOUBLE NULL,
    `SlowlyNonBiodegradable` DOUBLE NULL,
    `Inert` DOUBLE NULL,
    PRIMARY KEY (`WasteModelID`, `WasteSimulationID`, `WasteElementID`),
    CONSTRAINT `FK_WasteSimulation_WasteSimulationElement` FOREIGN KEY (`WasteModelID`, `WasteSimulationID`) REFERENCES `WasteSimulation` (`WasteModelID`, `WasteSimulationID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `WasteSimulationMonth` (
    `WasteModelID` INT NOT NULL,
    `WasteSimulationID` INT NOT NULL,
    `YearID` INT NOT NULL,
    `MonthID` INT NOT NULL,
    `GeneratedWaste` DOUBLE NULL,
    `RecycledWaste` DOUBLE NULL,
    `LandfilledWaste` DOUBLE NULL,
    `LandfilledDryWaste` DOUBLE NULL,
    `MoistureContent` DOUBLE NULL,
    `Density` DOUBLE NULL,
    `CalorificPower` DOUBLE NULL,
    `ReadilyBiodegradable` DOUBLE NULL,
    `SlowlyBiodegradable` DOUBLE NULL,
    `OrganicNonBiodegradable` DOUBLE NULL,
    `Ashes` DOUBLE NULL,
    PRIMARY KEY (`WasteModelID`, `WasteSimulationID`, `YearID`, `MonthID`),
    CONSTRAINT `FK_WasteSimulation_WasteSimulationMonth` FOREIGN KEY (`WasteModelID`, `WasteSimulationID`) REFERENCES `WasteSimulation` (`WasteModelID`, `WasteSimulationID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `WasteSimulationMonthElement` (
    `WasteModelID` INT NOT NULL,
    `WasteSimulationID` INT NOT NULL,
    `YearID` INT NOT NULL,
    `MonthID` INT NOT NULL,
    `WasteElementID` INT NOT NULL,
    `ReadilyBiodegradable` DOUBLE NULL,
    `SlowlyBiodegradable` DOUBLE NULL,
    `NonBiodegradable` DOUBLE NULL,
    `ReadilyNonBiodegradable` DOUBLE NULL,
    `SlowlyNonBiodegradable` DOUBLE NULL,
    `Inert` DOUBLE NULL,
    PRIMARY KEY (`WasteModelID`, `WasteSimulationID`, `YearID`, `MonthID`, `WasteElementID`),
    CONSTRAINT `FK_WasteSimulationMonth_WasteSimulationMonthElement` FOREIGN KEY (`WasteModelID`, `WasteSimulationID`, `YearID`, `MonthID`) REFERENCES `WasteSimulationMonth` (`WasteModelID`, `WasteSimulationID`, `YearID`, `MonthID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `WasteSimulationMonthComponent` (
    `WasteModelID` INT NOT NULL,
    `WasteSimulationID` INT NOT NULL,
    `YearID` INT NOT NULL,
    `MonthID` INT NOT NULL,
    `ComponentID` INT NOT NULL,
    `GeneratedWaste` DOUBLE NULL,
    `RecycledWaste` DOUBLE NULL,
    `LandfilledWaste` DOUBLE NULL,
    `LandfilledDryWaste` DOUBLE NULL,
    `MoistureContent` DOUBLE NULL,
    `Density` DOUBLE NULL,
    `CalorificPower` DOUBLE NULL,
    `ReadilyBiodegradable` DOUBLE NULL,
    `SlowlyBiodegradable` DOUBLE NULL,
    `OrganicNonBiodegradable` DOUBLE NULL,
    `Ashes` DOUBLE NULL,
    PRIMARY KEY (`WasteModelID`, `WasteSimulationID`, `YearID`, `MonthID`, `ComponentID`),
    CONSTRAINT `FK_WasteSimulationMonth_WasteSimulationMonthComponent` FOREIGN KEY (`WasteModelID`, `WasteSimulationID`, `YearID`, `MonthID`) REFERENCES `WasteSimulationMonth` (`WasteModelID`, `WasteSimulationID`, `YearID`, `MonthID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `WasteSimulationMonthComponentElement` (
    `WasteModelID` INT NOT NULL,
    `WasteSimulationID` INT NOT NULL,
    `YearID` INT NOT NULL,
    `MonthID` INT NOT NULL,
    `ComponentID` INT NOT NULL,
    `WasteElementID` INT NOT NULL,
    `ReadilyBiodegradable` DOUBLE NULL,
    `SlowlyBiodegradable` DOUBLE NULL,
    `NonBiodegradable` DOUBLE NULL,
    `ReadilyNonBiodegradable` DOUBLE NULL,
    `SlowlyNonBiodegradable` DOUBLE NULL,
    `Inert` DOUBLE NULL,
    PRIMARY KEY (`WasteModelID`, `WasteSimulationID`, `YearID`, `MonthID`, `ComponentID`, `WasteElementID`),
    CONSTRAINT `FK_WasteSimulationMonthComponentElement` FOREIGN KEY (`WasteModelID`, `WasteSimulationID`, `YearID`, `MonthID`, `ComponentID`) REFERENCES `WasteSimulationMonthComponent` (`WasteModelID`, `WasteSimulationID`, `YearID`, `MonthID`, `ComponentID`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------------
-- Stored procedures
-- ---------------------------------------------------------------------------------------------
DELIMITER $$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_CellType_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_CellType_delete(IN Original_CellTypeID INT)
BEGIN
    DELETE t FROM `CellType` t
    WHERE t.`CellTypeID` = Original_CellTypeID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_CellType_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_CellType_delete_ByID(IN CellTypeID INT)
BEGIN
    DELETE t FROM `CellType` t
    WHERE t.`CellTypeID` = CellTypeID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_CellType_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_CellType_insert(IN CellTypeID INT, IN CellBaseType VARCHAR(20), IN Name VARCHAR(50), IN Description VARCHAR(255), IN Color INT, IN Image LONGBLOB, IN MinimumInfiltrationRate DOUBLE, IN MaximumInfiltrationRate DOUBLE, IN HortonParameter DOUBLE, IN EvaporationDepth DOUBLE, IN HygroscopicMoisture INT, IN InitialCapacityMoisture DOUBLE, IN InitialSaturationMoisture DOUBLE, IN InitialResidualMoisture DOUBLE, IN CoverThickness DOUBLE, IN CoverCapacityMoisture DOUBLE, IN CoverSaturationMoisture DOUBLE, IN CoverResidualMoisture DOUBLE, IN MaximumSurfaceAccumulation DOUBLE, IN HHydraulicConductivity DOUBLE, IN VHydraulicConductivity DOUBLE, IN VHydraulicConductivityCover DOUBLE, IN PreferentialChanelsFraction INT, IN HydraulicConductivityRatio INT, IN MinimumResidualMoisture DOUBLE, IN ResidualMoistureLoadInfluence DOUBLE, IN InitialMoistureContent DOUBLE, IN InitialDensity DOUBLE, IN CompressionRatio DOUBLE, IN MassLossRatio DOUBLE, IN SpecificHeatCapacity DOUBLE, IN ThermalConductivity DOUBLE, IN OxygenUptakeRate DOUBLE, IN AerobicHeatGeneration DOUBLE, IN AnaerobicHeatGeneration DOUBLE, IN CompactionLiftThickness DOUBLE, IN LiftsTimeInterval DOUBLE, IN ReadilyHydrolisisTime INT, IN SlowlyHydrolisisTime INT, IN MethanogenesisTime INT, IN ReadilyHydrolisisRate DOUBLE, IN SlowlyHydrolisisRate DOUBLE, IN AcetogenesisRate DOUBLE, IN AMethanogenesisRate DOUBLE, IN HMethanogenesisRate DOUBLE, IN IntermediateCarbonFraction DOUBLE, IN HydrolisisCarbonFraction DOUBLE, IN AcetogenesisCarbonFraction DOUBLE, IN MoistureHydrolysisCurve VARCHAR(255))
BEGIN
    INSERT INTO `CellType` (`CellTypeID`, `CellBaseType`, `Name`, `Description`, `Color`, `Image`, `MinimumInfiltrationRate`, `MaximumInfiltrationRate`, `HortonParameter`, `EvaporationDepth`, `HygroscopicMoisture`, `InitialCapacityMoisture`, `InitialSaturationMoisture`, `InitialResidualMoisture`, `CoverThickness`, `CoverCapacityMoisture`, `CoverSaturationMoisture`, `CoverResidualMoisture`, `MaximumSurfaceAccumulation`, `HHydraulicConductivity`, `VHydraulicConductivity`, `VHydraulicConductivityCover`, `PreferentialChanelsFraction`, `HydraulicConductivityRatio`, `MinimumResidualMoisture`, `ResidualMoistureLoadInfluence`, `InitialMoistureContent`, `InitialDensity`, `CompressionRatio`, `MassLossRatio`, `SpecificHeatCapacity`, `ThermalConductivity`, `OxygenUptakeRate`, `AerobicHeatGeneration`, `AnaerobicHeatGeneration`, `CompactionLiftThickness`, `LiftsTimeInterval`, `ReadilyHydrolisisTime`, `SlowlyHydrolisisTime`, `MethanogenesisTime`, `ReadilyHydrolisisRate`, `SlowlyHydrolisisRate`, `AcetogenesisRate`, `AMethanogenesisRate`, `HMethanogenesisRate`, `IntermediateCarbonFraction`, `HydrolisisCarbonFraction`, `AcetogenesisCarbonFraction`, `MoistureHydrolysisCurve`)
    VALUES (CellTypeID, CellBaseType, Name, Description, Color, Image, MinimumInfiltrationRate, MaximumInfiltrationRate, HortonParameter, EvaporationDepth, HygroscopicMoisture, InitialCapacityMoisture, InitialSaturationMoisture, InitialResidualMoisture, CoverThickness, CoverCapacityMoisture, CoverSaturationMoisture, CoverResidualMoisture, MaximumSurfaceAccumulation, HHydraulicConductivity, VHydraulicConductivity, VHydraulicConductivityCover, PreferentialChanelsFraction, HydraulicConductivityRatio, MinimumResidualMoisture, ResidualMoistureLoadInfluence, InitialMoistureContent, InitialDensity, CompressionRatio, MassLossRatio, SpecificHeatCapacity, ThermalConductivity, OxygenUptakeRate, AerobicHeatGeneration, AnaerobicHeatGeneration, CompactionLiftThickness, LiftsTimeInterval, ReadilyHydrolisisTime, SlowlyHydrolisisTime, MethanogenesisTime, ReadilyHydrolisisRate, SlowlyHydrolisisRate, AcetogenesisRate, AMethanogenesisRate, HMethanogenesisRate, IntermediateCarbonFraction, HydrolisisCarbonFraction, AcetogenesisCarbonFraction, MoistureHydrolysisCurve);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_CellType_select$$
CREATE PROCEDURE GALVONIX_Moduelo_CellType_select()
BEGIN
    SELECT t.`CellTypeID`, t.`CellBaseType`, t.`Name`, t.`Description`, t.`Color`, t.`Image`, t.`MinimumInfiltrationRate`, t.`MaximumInfiltrationRate`, t.`HortonParameter`, t.`EvaporationDepth`, t.`HygroscopicMoisture`, t.`InitialCapacityMoisture`, t.`InitialSaturationMoisture`, t.`InitialResidualMoisture`, t.`CoverThickness`, t.`CoverCapacityMoisture`, t.`CoverSaturationMoisture`, t.`CoverResidualMoisture`, t.`MaximumSurfaceAccumulation`, t.`HHydraulicConductivity`, t.`VHydraulicConductivity`, t.`VHydraulicConductivityCover`, t.`PreferentialChanelsFraction`, t.`HydraulicConductivityRatio`, t.`MinimumResidualMoisture`, t.`ResidualMoistureLoadInfluence`, t.`InitialMoistureContent`, t.`InitialDensity`, t.`CompressionRatio`, t.`MassLossRatio`, t.`SpecificHeatCapacity`, t.`ThermalConductivity`, t.`OxygenUptakeRate`, t.`AerobicHeatGeneration`, t.`AnaerobicHeatGeneration`, t.`CompactionLiftThickness`, t.`LiftsTimeInterval`, t.`ReadilyHydrolisisTime`, t.`SlowlyHydrolisisTime`, t.`MethanogenesisTime`, t.`ReadilyHydrolisisRate`, t.`SlowlyHydrolisisRate`, t.`AcetogenesisRate`, t.`AMethanogenesisRate`, t.`HMethanogenesisRate`, t.`IntermediateCarbonFraction`, t.`HydrolisisCarbonFraction`, t.`AcetogenesisCarbonFraction`, t.`MoistureHydrolysisCurve`
    FROM `CellType` t
    ORDER BY t.`CellTypeID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_CellType_select_ByCellBaseType$$
CREATE PROCEDURE GALVONIX_Moduelo_CellType_select_ByCellBaseType(IN CellBaseType VARCHAR(20))
BEGIN
    SELECT t.`CellTypeID`, t.`CellBaseType`, t.`Name`, t.`Description`, t.`Color`, t.`Image`, t.`MinimumInfiltrationRate`, t.`MaximumInfiltrationRate`, t.`HortonParameter`, t.`EvaporationDepth`, t.`HygroscopicMoisture`, t.`InitialCapacityMoisture`, t.`InitialSaturationMoisture`, t.`InitialResidualMoisture`, t.`CoverThickness`, t.`CoverCapacityMoisture`, t.`CoverSaturationMoisture`, t.`CoverResidualMoisture`, t.`MaximumSurfaceAccumulation`, t.`HHydraulicConductivity`, t.`VHydraulicConductivity`, t.`VHydraulicConductivityCover`, t.`PreferentialChanelsFraction`, t.`HydraulicConductivityRatio`, t.`MinimumResidualMoisture`, t.`ResidualMoistureLoadInfluence`, t.`InitialMoistureContent`, t.`InitialDensity`, t.`CompressionRatio`, t.`MassLossRatio`, t.`SpecificHeatCapacity`, t.`ThermalConductivity`, t.`OxygenUptakeRate`, t.`AerobicHeatGeneration`, t.`AnaerobicHeatGeneration`, t.`CompactionLiftThickness`, t.`LiftsTimeInterval`, t.`ReadilyHydrolisisTime`, t.`SlowlyHydrolisisTime`, t.`MethanogenesisTime`, t.`ReadilyHydrolisisRate`, t.`SlowlyHydrolisisRate`, t.`AcetogenesisRate`, t.`AMethanogenesisRate`, t.`HMethanogenesisRate`, t.`IntermediateCarbonFraction`, t.`HydrolisisCarbonFraction`, t.`AcetogenesisCarbonFraction`, t.`MoistureHydrolysisCurve`
    FROM `CellType` t
    WHERE t.`CellBaseType` = CellBaseType
    ORDER BY t.`CellTypeID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_CellType_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_CellType_select_ByID(IN CellTypeID INT)
BEGIN
    SELECT t.`CellTypeID`, t.`CellBaseType`, t.`Name`, t.`Description`, t.`Color`, t.`Image`, t.`MinimumInfiltrationRate`, t.`MaximumInfiltrationRate`, t.`HortonParameter`, t.`EvaporationDepth`, t.`HygroscopicMoisture`, t.`InitialCapacityMoisture`, t.`InitialSaturationMoisture`, t.`InitialResidualMoisture`, t.`CoverThickness`, t.`CoverCapacityMoisture`, t.`CoverSaturationMoisture`, t.`CoverResidualMoisture`, t.`MaximumSurfaceAccumulation`, t.`HHydraulicConductivity`, t.`VHydraulicConductivity`, t.`VHydraulicConductivityCover`, t.`PreferentialChanelsFraction`, t.`HydraulicConductivityRatio`, t.`MinimumResidualMoisture`, t.`ResidualMoistureLoadInfluence`, t.`InitialMoistureContent`, t.`InitialDensity`, t.`CompressionRatio`, t.`MassLossRatio`, t.`SpecificHeatCapacity`, t.`ThermalConductivity`, t.`OxygenUptakeRate`, t.`AerobicHeatGeneration`, t.`AnaerobicHeatGeneration`, t.`CompactionLiftThickness`, t.`LiftsTimeInterval`, t.`ReadilyHydrolisisTime`, t.`SlowlyHydrolisisTime`, t.`MethanogenesisTime`, t.`ReadilyHydrolisisRate`, t.`SlowlyHydrolisisRate`, t.`AcetogenesisRate`, t.`AMethanogenesisRate`, t.`HMethanogenesisRate`, t.`IntermediateCarbonFraction`, t.`HydrolisisCarbonFraction`, t.`AcetogenesisCarbonFraction`, t.`MoistureHydrolysisCurve`
    FROM `CellType` t
    WHERE t.`CellTypeID` = CellTypeID
    ORDER BY t.`CellTypeID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_CellType_update$$
CREATE PROCEDURE GALVONIX_Moduelo_CellType_update(IN CellTypeID INT, IN CellBaseType VARCHAR(20), IN Name VARCHAR(50), IN Description VARCHAR(255), IN Color INT, IN Image LONGBLOB, IN MinimumInfiltrationRate DOUBLE, IN MaximumInfiltrationRate DOUBLE, IN HortonParameter DOUBLE, IN EvaporationDepth DOUBLE, IN HygroscopicMoisture INT, IN InitialCapacityMoisture DOUBLE, IN InitialSaturationMoisture DOUBLE, IN InitialResidualMoisture DOUBLE, IN CoverThickness DOUBLE, IN CoverCapacityMoisture DOUBLE, IN CoverSaturationMoisture DOUBLE, IN CoverResidualMoisture DOUBLE, IN MaximumSurfaceAccumulation DOUBLE, IN HHydraulicConductivity DOUBLE, IN VHydraulicConductivity DOUBLE, IN VHydraulicConductivityCover DOUBLE, IN PreferentialChanelsFraction INT, IN HydraulicConductivityRatio INT, IN MinimumResidualMoisture DOUBLE, IN ResidualMoistureLoadInfluence DOUBLE, IN InitialMoistureContent DOUBLE, IN InitialDensity DOUBLE, IN CompressionRatio DOUBLE, IN MassLossRatio DOUBLE, IN SpecificHeatCapacity DOUBLE, IN ThermalConductivity DOUBLE, IN OxygenUptakeRate DOUBLE, IN AerobicHeatGeneration DOUBLE, IN AnaerobicHeatGeneration DOUBLE, IN CompactionLiftThickness DOUBLE, IN LiftsTimeInterval DOUBLE, IN ReadilyHydrolisisTime INT, IN SlowlyHydrolisisTime INT, IN MethanogenesisTime INT, IN ReadilyHydrolisisRate DOUBLE, IN SlowlyHydrolisisRate DOUBLE, IN AcetogenesisRate DOUBLE, IN AMethanogenesisRate DOUBLE, IN HMethanogenesisRate DOUBLE, IN IntermediateCarbonFraction DOUBLE, IN HydrolisisCarbonFraction DOUBLE, IN AcetogenesisCarbonFraction DOUBLE, IN MoistureHydrolysisCurve VARCHAR(255), IN Original_CellTypeID INT)
BEGIN
    UPDATE `CellType` t
    SET t.`CellTypeID` = CellTypeID,
        t.`CellBaseType` = CellBaseType,
        t.`Name` = Name,
        t.`Description` = Description,
        t.`Color` = Color,
        t.`Image` = Image,
        t.`MinimumInfiltrationRate` = MinimumInfiltrationRate,
        t.`MaximumInfiltrationRate` = MaximumInfiltrationRate,
        t.`HortonParameter` = HortonParameter,
        t.`EvaporationDepth` = EvaporationDepth,
        t.`HygroscopicMoisture` = HygroscopicMoisture,
        t.`InitialCapacityMoisture` = InitialCapacityMoisture,
        t.`InitialSaturationMoisture` = InitialSaturationMoisture,
        t.`InitialResidualMoisture` = InitialResidualMoisture,
        t.`CoverThickness` = CoverThickness,
        t.`CoverCapacityMoisture` = CoverCapacityMoisture,
        t.`CoverSaturationMoisture` = CoverSaturationMoisture,
        t.`CoverResidualMoisture` = CoverResidualMoisture,
        t.`MaximumSurfaceAccumulation` = MaximumSurfaceAccumulation,
        t.`HHydraulicConductivity` = HHydraulicConductivity,
        t.`VHydraulicConductivity` = VHydraulicConductivity,
        t.`VHydraulicConductivityCover` = VHydraulicConductivityCover,
        t.`PreferentialChanelsFraction` = PreferentialChanelsFraction,
        t.`HydraulicConductivityRatio` = HydraulicConductivityRatio,
        t.`MinimumResidualMoisture` = MinimumResidualMoisture,
        t.`ResidualMoistureLoadInfluence` = ResidualMoistureLoadInfluence,
        t.`InitialMoistureContent` = InitialMoistureContent,
        t.`InitialDensity` = InitialDensity,
        t.`CompressionRatio` = CompressionRatio,
        t.`MassLossRatio` = MassLossRatio,
        t.`SpecificHeatCapacity` = SpecificHeatCapacity,
        t.`ThermalConductivity` = ThermalConductivity,
        t.`OxygenUptakeRate` = OxygenUptakeRate,
        t.`AerobicHeatGeneration` = AerobicHeatGeneration,
        t.`AnaerobicHeatGeneration` = AnaerobicHeatGeneration,
        t.`CompactionLiftThickness` = CompactionLiftThickness,
        t.`LiftsTimeInterval` = LiftsTimeInterval,
        t.`ReadilyHydrolisisTime` = ReadilyHydrolisisTime,
        t.`SlowlyHydrolisisTime` = SlowlyHydrolisisTime,
        t.`MethanogenesisTime` = MethanogenesisTime,
        t.`ReadilyHydrolisisRate` = ReadilyHydrolisisRate,
        t.`SlowlyHydrolisisRate` = SlowlyHydrolisisRate,
        t.`AcetogenesisRate` = AcetogenesisRate,
        t.`AMethanogenesisRate` = AMethanogenesisRate,
        t.`HMethanogenesisRate` = HMethanogenesisRate,
        t.`IntermediateCarbonFraction` = IntermediateCarbonFraction,
        t.`HydrolisisCarbonFraction` = HydrolisisCarbonFraction,
        t.`AcetogenesisCarbonFraction` = AcetogenesisCarbonFraction,
        t.`MoistureHydrolysisCurve` = MoistureHydrolysisCurve
    WHERE t.`CellTypeID` = Original_CellTypeID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LCSType_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_LCSType_delete(IN Original_LCSTypeID INT)
BEGIN
    DELETE t FROM `LCSType` t
    WHERE t.`LCSTypeID` = Original_LCSTypeID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LCSType_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_LCSType_delete_ByID(IN LCSTypeID INT)
BEGIN
    DELETE t FROM `LCSType` t
    WHERE t.`LCSTypeID` = LCSTypeID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LCSType_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_LCSType_insert(IN LCSTypeID INT, IN LCSBaseType VARCHAR(20), IN Name VARCHAR(50), IN Description VARCHAR(255), IN Color INT, IN Image LONGBLOB, IN GravelThickness DOUBLE, IN GravelHydraulicConductivity DOUBLE, IN PipeDiameter DOUBLE, IN ManningCoefficient DOUBLE, IN MaximumPumpingFlow DOUBLE, IN DrainageSlope DOUBLE, IN ServedCellsNumber DOUBLE, IN SlopeTowardsDrain DOUBLE, IN DrainEquivalentConductance DOUBLE)
BEGIN
    INSERT INTO `LCSType` (`LCSTypeID`, `LCSBaseType`, `Name`, `Description`, `Color`, `Image`, `GravelThickness`, `GravelHydraulicConductivity`, `PipeDiameter`, `ManningCoefficient`, `MaximumPumpingFlow`, `DrainageSlope`, `ServedCellsNumber`, `SlopeTowardsDrain`, `DrainEquivalentConductance`)
    VALUES (LCSTypeID, LCSBaseType, Name, Description, Color, Image, GravelThickness, GravelHydraulicConductivity, PipeDiameter, ManningCoefficient, MaximumPumpingFlow, DrainageSlope, ServedCellsNumber, SlopeTowardsDrain, DrainEquivalentConductance);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LCSType_select$$
CREATE PROCEDURE GALVONIX_Moduelo_LCSType_select()
BEGIN
    SELECT t.`LCSTypeID`, t.`LCSBaseType`, t.`Name`, t.`Description`, t.`Color`, t.`Image`, t.`GravelThickness`, t.`GravelHydraulicConductivity`, t.`PipeDiameter`, t.`ManningCoefficient`, t.`MaximumPumpingFlow`, t.`DrainageSlope`, t.`ServedCellsNumber`, t.`SlopeTowardsDrain`, t.`DrainEquivalentConductance`
    FROM `LCSType` t
    ORDER BY t.`LCSTypeID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LCSType_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_LCSType_select_ByID(IN LCSTypeID INT)
BEGIN
    SELECT t.`LCSTypeID`, t.`LCSBaseType`, t.`Name`, t.`Description`, t.`Color`, t.`Image`, t.`GravelThickness`, t.`GravelHydraulicConductivity`, t.`PipeDiameter`, t.`ManningCoefficient`, t.`MaximumPumpingFlow`, t.`DrainageSlope`, t.`ServedCellsNumber`, t.`SlopeTowardsDrain`, t.`DrainEquivalentConductance`
    FROM `LCSType` t
    WHERE t.`LCSTypeID` = LCSTypeID
    ORDER BY t.`LCSTypeID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LCSType_select_ByLCSBaseType$$
CREATE PROCEDURE GALVONIX_Moduelo_LCSType_select_ByLCSBaseType(IN LCSBaseType VARCHAR(20))
BEGIN
    SELECT t.`LCSTypeID`, t.`LCSBaseType`, t.`Name`, t.`Description`, t.`Color`, t.`Image`, t.`GravelThickness`, t.`GravelHydraulicConductivity`, t.`PipeDiameter`, t.`ManningCoefficient`, t.`MaximumPumpingFlow`, t.`DrainageSlope`, t.`ServedCellsNumber`, t.`SlopeTowardsDrain`, t.`DrainEquivalentConductance`
    FROM `LCSType` t
    WHERE t.`LCSBaseType` = LCSBaseType
    ORDER BY t.`LCSTypeID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LCSType_select_FullDataByID$$
CREATE PROCEDURE GALVONIX_Moduelo_LCSType_select_FullDataByID(IN LCSTypeID INT)
BEGIN
    SELECT t.`LCSTypeID`, t.`LCSBaseType`, t.`Name`, t.`Description`, t.`Color`, t.`Image`, t.`GravelThickness`, t.`GravelHydraulicConductivity`, t.`PipeDiameter`, t.`ManningCoefficient`, t.`MaximumPumpingFlow`, t.`DrainageSlope`, t.`ServedCellsNumber`, t.`SlopeTowardsDrain`, t.`DrainEquivalentConductance`
    FROM `LCSType` t
    WHERE t.`LCSTypeID` = LCSTypeID
    ORDER BY t.`LCSTypeID`;
    SELECT t.`LCSTypeID`, t.`PeriodID`, t.`InitialDate`, t.`FinalDate`, t.`MaximumCapacityFraction`
    FROM `LCSPeriod` t
    WHERE t.`LCSTypeID` = LCSTypeID
    ORDER BY t.`LCSTypeID`, t.`PeriodID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LCSType_update$$
CREATE PROCEDURE GALVONIX_Moduelo_LCSType_update(IN LCSTypeID INT, IN LCSBaseType VARCHAR(20), IN Name VARCHAR(50), IN Description VARCHAR(255), IN Color INT, IN Image LONGBLOB, IN GravelThickness DOUBLE, IN GravelHydraulicConductivity DOUBLE, IN PipeDiameter DOUBLE, IN ManningCoefficient DOUBLE, IN MaximumPumpingFlow DOUBLE, IN DrainageSlope DOUBLE, IN ServedCellsNumber DOUBLE, IN SlopeTowardsDrain DOUBLE, IN DrainEquivalentConductance DOUBLE, IN Original_LCSTypeID INT)
BEGIN
    UPDATE `LCSType` t
    SET t.`LCSTypeID` = LCSTypeID,
        t.`LCSBaseType` = LCSBaseType,
        t.`Name` = Name,
        t.`Description` = Description,
        t.`Color` = Color,
        t.`Image` = Image,
        t.`GravelThickness` = GravelThickness,
        t.`GravelHydraulicConductivity` = GravelHydraulicConductivity,
        t.`PipeDiameter` = PipeDiameter,
        t.`ManningCoefficient` = ManningCoefficient,
        t.`MaximumPumpingFlow` = MaximumPumpingFlow,
        t.`DrainageSlope` = DrainageSlope,
        t.`ServedCellsNumber` = ServedCellsNumber,
        t.`SlopeTowardsDrain` = SlopeTowardsDrain,
        t.`DrainEquivalentConductance` = DrainEquivalentConductance
    WHERE t.`LCSTypeID` = Original_LCSTypeID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LCSPeriod_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_LCSPeriod_delete(IN Original_LCSTypeID INT, IN Original_PeriodID INT)
BEGIN
    DELETE t FROM `LCSPeriod` t
    WHERE t.`LCSTypeID` = Original_LCSTypeID AND t.`PeriodID` = Original_PeriodID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LCSPeriod_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_LCSPeriod_delete_ByID(IN LCSTypeID INT, IN PeriodID INT)
BEGIN
    DELETE t FROM `LCSPeriod` t
    WHERE t.`LCSTypeID` = LCSTypeID AND t.`PeriodID` = PeriodID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LCSPeriod_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_LCSPeriod_insert(IN LCSTypeID INT, IN PeriodID INT, IN InitialDate DATETIME(3), IN FinalDate DATETIME(3), IN MaximumCapacityFraction DOUBLE)
BEGIN
    INSERT INTO `LCSPeriod` (`LCSTypeID`, `PeriodID`, `InitialDate`, `FinalDate`, `MaximumCapacityFraction`)
    VALUES (LCSTypeID, PeriodID, InitialDate, FinalDate, MaximumCapacityFraction);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LCSPeriod_select$$
CREATE PROCEDURE GALVONIX_Moduelo_LCSPeriod_select()
BEGIN
    SELECT t.`LCSTypeID`, t.`PeriodID`, t.`InitialDate`, t.`FinalDate`, t.`MaximumCapacityFraction`
    FROM `LCSPeriod` t
    ORDER BY t.`LCSTypeID`, t.`PeriodID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LCSPeriod_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_LCSPeriod_select_ByID(IN LCSTypeID INT, IN PeriodID INT)
BEGIN
    SELECT t.`LCSTypeID`, t.`PeriodID`, t.`InitialDate`, t.`FinalDate`, t.`MaximumCapacityFraction`
    FROM `LCSPeriod` t
    WHERE t.`LCSTypeID` = LCSTypeID AND t.`PeriodID` = PeriodID
    ORDER BY t.`LCSTypeID`, t.`PeriodID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LCSPeriod_select_ByLCSTypeID$$
CREATE PROCEDURE GALVONIX_Moduelo_LCSPeriod_select_ByLCSTypeID(IN LCSTypeID INT)
BEGIN
    SELECT t.`LCSTypeID`, t.`PeriodID`, t.`InitialDate`, t.`FinalDate`, t.`MaximumCapacityFraction`
    FROM `LCSPeriod` t
    WHERE t.`LCSTypeID` = LCSTypeID
    ORDER BY t.`LCSTypeID`, t.`PeriodID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LCSPeriod_update$$
CREATE PROCEDURE GALVONIX_Moduelo_LCSPeriod_update(IN LCSTypeID INT, IN PeriodID INT, IN InitialDate DATETIME(3), IN FinalDate DATETIME(3), IN MaximumCapacityFraction DOUBLE, IN Original_LCSTypeID INT, IN Original_PeriodID INT)
BEGIN
    UPDATE `LCSPeriod` t
    SET t.`LCSTypeID` = LCSTypeID,
        t.`PeriodID` = PeriodID,
        t.`InitialDate` = InitialDate,
        t.`FinalDate` = FinalDate,
        t.`MaximumCapacityFraction` = MaximumCapacityFraction
    WHERE t.`LCSTypeID` = Original_LCSTypeID AND t.`PeriodID` = Original_PeriodID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSBaseType_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSBaseType_delete(IN Original_LRSBaseTypeID VARCHAR(20))
BEGIN
    DELETE t FROM `LRSBaseType` t
    WHERE t.`LRSBaseTypeID` = Original_LRSBaseTypeID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSBaseType_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSBaseType_delete_ByID(IN LRSBaseTypeID VARCHAR(20))
BEGIN
    DELETE t FROM `LRSBaseType` t
    WHERE t.`LRSBaseTypeID` = LRSBaseTypeID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSBaseType_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSBaseType_insert(IN LRSBaseTypeID VARCHAR(20), IN Phase VARCHAR(2), IN Name VARCHAR(50), IN Description VARCHAR(255), IN ViewOrder INT)
BEGIN
    INSERT INTO `LRSBaseType` (`LRSBaseTypeID`, `Phase`, `Name`, `Description`, `ViewOrder`)
    VALUES (LRSBaseTypeID, Phase, Name, Description, ViewOrder);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSBaseType_select$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSBaseType_select()
BEGIN
    SELECT t.`LRSBaseTypeID`, t.`Phase`, t.`Name`, t.`Description`, t.`ViewOrder`
    FROM `LRSBaseType` t
    ORDER BY t.`LRSBaseTypeID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSBaseType_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSBaseType_select_ByID(IN LRSBaseTypeID VARCHAR(20))
BEGIN
    SELECT t.`LRSBaseTypeID`, t.`Phase`, t.`Name`, t.`Description`, t.`ViewOrder`
    FROM `LRSBaseType` t
    WHERE t.`LRSBaseTypeID` = LRSBaseTypeID
    ORDER BY t.`LRSBaseTypeID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSBaseType_select_ByPhase$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSBaseType_select_ByPhase(IN Phase CHAR(2))
BEGIN
    SELECT t.`LRSBaseTypeID`, t.`Phase`, t.`Name`, t.`Description`, t.`ViewOrder`
    FROM `LRSBaseType` t
    WHERE t.`Phase` = Phase
    ORDER BY t.`LRSBaseTypeID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSBaseType_update$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSBaseType_update(IN LRSBaseTypeID VARCHAR(20), IN Phase VARCHAR(2), IN Name VARCHAR(50), IN Description VARCHAR(255), IN ViewOrder INT, IN Original_LRSBaseTypeID VARCHAR(20))
BEGIN
    UPDATE `LRSBaseType` t
    SET t.`LRSBaseTypeID` = LRSBaseTypeID,
        t.`Phase` = Phase,
        t.`Name` = Name,
        t.`Description` = Description,
        t.`ViewOrder` = ViewOrder
    WHERE t.`LRSBaseTypeID` = Original_LRSBaseTypeID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSType_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSType_delete(IN Original_LRSTypeID INT)
BEGIN
    DELETE t FROM `LRSType` t
    WHERE t.`LRSTypeID` = Original_LRSTypeID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSType_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSType_delete_ByID(IN LRSTypeID INT)
BEGIN
    DELETE t FROM `LRSType` t
    WHERE t.`LRSTypeID` = LRSTypeID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSType_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSType_insert(IN LRSTypeID INT, IN LRSBaseTypeID VARCHAR(20), IN Name VARCHAR(50), IN Description VARCHAR(255), IN Color INT, IN Image LONGBLOB, IN MaximunFlowPerCell DOUBLE, IN RunOffCondition INT, IN LeachateCondition INT, IN PerforatedLateralSurface INT, IN WellRadius DOUBLE, IN WellDepth INT)
BEGIN
    INSERT INTO `LRSType` (`LRSTypeID`, `LRSBaseTypeID`, `Name`, `Description`, `Color`, `Image`, `MaximunFlowPerCell`, `RunOffCondition`, `LeachateCondition`, `PerforatedLateralSurface`, `WellRadius`, `WellDepth`)
    VALUES (LRSTypeID, LRSBaseTypeID, Name, Description, Color, Image, MaximunFlowPerCell, RunOffCondition, LeachateCondition, PerforatedLateralSurface, WellRadius, WellDepth);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSType_select$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSType_select()
BEGIN
    SELECT t.`LRSTypeID`, t.`LRSBaseTypeID`, t.`Name`, t.`Description`, t.`Color`, t.`Image`, t.`MaximunFlowPerCell`, t.`RunOffCondition`, t.`LeachateCondition`, t.`PerforatedLateralSurface`, t.`WellRadius`, t.`WellDepth`
    FROM `LRSType` t
    ORDER BY t.`LRSTypeID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSType_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSType_select_ByID(IN LRSTypeID INT)
BEGIN
    SELECT t.`LRSTypeID`, t.`LRSBaseTypeID`, t.`Name`, t.`Description`, t.`Color`, t.`Image`, t.`MaximunFlowPerCell`, t.`RunOffCondition`, t.`LeachateCondition`, t.`PerforatedLateralSurface`, t.`WellRadius`, t.`WellDepth`
    FROM `LRSType` t
    WHERE t.`LRSTypeID` = LRSTypeID
    ORDER BY t.`LRSTypeID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSType_select_ByLRSBaseTypeID$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSType_select_ByLRSBaseTypeID(IN LRSBaseTypeID VARCHAR(20))
BEGIN
    SELECT t.`LRSTypeID`, t.`LRSBaseTypeID`, t.`Name`, t.`Description`, t.`Color`, t.`Image`, t.`MaximunFlowPerCell`, t.`RunOffCondition`, t.`LeachateCondition`, t.`PerforatedLateralSurface`, t.`WellRadius`, t.`WellDepth`
    FROM `LRSType` t
    WHERE t.`LRSBaseTypeID` = LRSBaseTypeID
    ORDER BY t.`LRSTypeID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSType_select_ByPhase$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSType_select_ByPhase(IN Phase CHAR(2))
BEGIN
    SELECT t.`LRSTypeID`, t.`LRSBaseTypeID`, t.`Name`, t.`Description`, t.`Color`, t.`Image`, t.`MaximunFlowPerCell`, t.`RunOffCondition`, t.`LeachateCondition`, t.`PerforatedLateralSurface`, t.`WellRadius`, t.`WellDepth`
    FROM `LRSType` t
    JOIN `LRSBaseType` b ON b.`LRSBaseTypeID` = t.`LRSBaseTypeID`
    WHERE b.`Phase` = Phase
    ORDER BY t.`LRSTypeID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSType_select_FullDataByID$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSType_select_FullDataByID(IN LRSTypeID INT)
BEGIN
    SELECT t.`LRSTypeID`, t.`LRSBaseTypeID`, t.`Name`, t.`Description`, t.`Color`, t.`Image`, t.`MaximunFlowPerCell`, t.`RunOffCondition`, t.`LeachateCondition`, t.`PerforatedLateralSurface`, t.`WellRadius`, t.`WellDepth`
    FROM `LRSType` t
    WHERE t.`LRSTypeID` = LRSTypeID
    ORDER BY t.`LRSTypeID`;
    SELECT t.`LRSTypeID`, t.`PeriodID`, t.`InitialDate`, t.`FinalDate`, t.`MaximunGlobalRecirculationFlow`
    FROM `LRSPeriod` t
    WHERE t.`LRSTypeID` = LRSTypeID
    ORDER BY t.`LRSTypeID`, t.`PeriodID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSType_update$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSType_update(IN LRSTypeID INT, IN LRSBaseTypeID VARCHAR(20), IN Name VARCHAR(50), IN Description VARCHAR(255), IN Color INT, IN Image LONGBLOB, IN MaximunFlowPerCell DOUBLE, IN RunOffCondition INT, IN LeachateCondition INT, IN PerforatedLateralSurface INT, IN WellRadius DOUBLE, IN WellDepth INT, IN Original_LRSTypeID INT)
BEGIN
    UPDATE `LRSType` t
    SET t.`LRSTypeID` = LRSTypeID,
        t.`LRSBaseTypeID` = LRSBaseTypeID,
        t.`Name` = Name,
        t.`Description` = Description,
        t.`Color` = Color,
        t.`Image` = Image,
        t.`MaximunFlowPerCell` = MaximunFlowPerCell,
        t.`RunOffCondition` = RunOffCondition,
        t.`LeachateCondition` = LeachateCondition,
        t.`PerforatedLateralSurface` = PerforatedLateralSurface,
        t.`WellRadius` = WellRadius,
        t.`WellDepth` = WellDepth
    WHERE t.`LRSTypeID` = Original_LRSTypeID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSPeriod_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSPeriod_delete(IN Original_LRSTypeID INT, IN Original_PeriodID INT)
BEGIN
    DELETE t FROM `LRSPeriod` t
    WHERE t.`LRSTypeID` = Original_LRSTypeID AND t.`PeriodID` = Original_PeriodID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSPeriod_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSPeriod_delete_ByID(IN LRSTypeID INT, IN PeriodID INT)
BEGIN
    DELETE t FROM `LRSPeriod` t
    WHERE t.`LRSTypeID` = LRSTypeID AND t.`PeriodID` = PeriodID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSPeriod_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSPeriod_insert(IN LRSTypeID INT, IN PeriodID INT, IN InitialDate DATETIME(3), IN FinalDate DATETIME(3), IN MaximunGlobalRecirculationFlow DOUBLE)
BEGIN
    INSERT INTO `LRSPeriod` (`LRSTypeID`, `PeriodID`, `InitialDate`, `FinalDate`, `MaximunGlobalRecirculationFlow`)
    VALUES (LRSTypeID, PeriodID, InitialDate, FinalDate, MaximunGlobalRecirculationFlow);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSPeriod_select$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSPeriod_select()
BEGIN
    SELECT t.`LRSTypeID`, t.`PeriodID`, t.`InitialDate`, t.`FinalDate`, t.`MaximunGlobalRecirculationFlow`
    FROM `LRSPeriod` t
    ORDER BY t.`LRSTypeID`, t.`PeriodID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSPeriod_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSPeriod_select_ByID(IN LRSTypeID INT, IN PeriodID INT)
BEGIN
    SELECT t.`LRSTypeID`, t.`PeriodID`, t.`InitialDate`, t.`FinalDate`, t.`MaximunGlobalRecirculationFlow`
    FROM `LRSPeriod` t
    WHERE t.`LRSTypeID` = LRSTypeID AND t.`PeriodID` = PeriodID
    ORDER BY t.`LRSTypeID`, t.`PeriodID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSPeriod_select_ByLRSTypeID$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSPeriod_select_ByLRSTypeID(IN LRSTypeID INT)
BEGIN
    SELECT t.`LRSTypeID`, t.`PeriodID`, t.`InitialDate`, t.`FinalDate`, t.`MaximunGlobalRecirculationFlow`
    FROM `LRSPeriod` t
    WHERE t.`LRSTypeID` = LRSTypeID
    ORDER BY t.`LRSTypeID`, t.`PeriodID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LRSPeriod_update$$
CREATE PROCEDURE GALVONIX_Moduelo_LRSPeriod_update(IN LRSTypeID INT, IN PeriodID INT, IN InitialDate DATETIME(3), IN FinalDate DATETIME(3), IN MaximunGlobalRecirculationFlow DOUBLE, IN Original_LRSTypeID INT, IN Original_PeriodID INT)
BEGIN
    UPDATE `LRSPeriod` t
    SET t.`LRSTypeID` = LRSTypeID,
        t.`PeriodID` = PeriodID,
        t.`InitialDate` = InitialDate,
        t.`FinalDate` = FinalDate,
        t.`MaximunGlobalRecirculationFlow` = MaximunGlobalRecirculationFlow
    WHERE t.`LRSTypeID` = Original_LRSTypeID AND t.`PeriodID` = Original_PeriodID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_Palette_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_Palette_delete(IN Original_PaletteID INT)
BEGIN
    DELETE t FROM `Palette` t
    WHERE t.`PaletteID` = Original_PaletteID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_Palette_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_Palette_delete_ByID(IN PaletteID INT)
BEGIN
    DELETE t FROM `Palette` t
    WHERE t.`PaletteID` = PaletteID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_Palette_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_Palette_insert(IN PaletteID INT, IN Name VARCHAR(50))
BEGIN
    INSERT INTO `Palette` (`PaletteID`, `Name`)
    VALUES (PaletteID, Name);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_Palette_select$$
CREATE PROCEDURE GALVONIX_Moduelo_Palette_select()
BEGIN
    SELECT t.`PaletteID`, t.`Name`
    FROM `Palette` t
    ORDER BY t.`PaletteID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_Palette_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_Palette_select_ByID(IN PaletteID INT)
BEGIN
    SELECT t.`PaletteID`, t.`Name`
    FROM `Palette` t
    WHERE t.`PaletteID` = PaletteID
    ORDER BY t.`PaletteID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_Palette_select_FullDataByID$$
CREATE PROCEDURE GALVONIX_Moduelo_Palette_select_FullDataByID(IN PaletteID INT)
BEGIN
    SELECT t.`PaletteID`, t.`Name`
    FROM `Palette` t
    WHERE t.`PaletteID` = PaletteID
    ORDER BY t.`PaletteID`;
    SELECT t.`PaletteID`, t.`ColorID`, t.`Color`
    FROM `PaletteColor` t
    WHERE t.`PaletteID` = PaletteID
    ORDER BY t.`PaletteID`, t.`ColorID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_Palette_update$$
CREATE PROCEDURE GALVONIX_Moduelo_Palette_update(IN PaletteID INT, IN Name VARCHAR(50), IN Original_PaletteID INT)
BEGIN
    UPDATE `Palette` t
    SET t.`PaletteID` = PaletteID,
        t.`Name` = Name
    WHERE t.`PaletteID` = Original_PaletteID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_PaletteColor_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_PaletteColor_delete(IN Original_PaletteID INT, IN Original_ColorID INT)
BEGIN
    DELETE t FROM `PaletteColor` t
    WHERE t.`PaletteID` = Original_PaletteID AND t.`ColorID` = Original_ColorID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_PaletteColor_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_PaletteColor_delete_ByID(IN PaletteID INT, IN ColorID INT)
BEGIN
    DELETE t FROM `PaletteColor` t
    WHERE t.`PaletteID` = PaletteID AND t.`ColorID` = ColorID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_PaletteColor_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_PaletteColor_insert(IN PaletteID INT, IN ColorID INT, IN Color INT)
BEGIN
    INSERT INTO `PaletteColor` (`PaletteID`, `ColorID`, `Color`)
    VALUES (PaletteID, ColorID, Color);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_PaletteColor_select$$
CREATE PROCEDURE GALVONIX_Moduelo_PaletteColor_select()
BEGIN
    SELECT t.`PaletteID`, t.`ColorID`, t.`Color`
    FROM `PaletteColor` t
    ORDER BY t.`PaletteID`, t.`ColorID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_PaletteColor_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_PaletteColor_select_ByID(IN PaletteID INT, IN ColorID INT)
BEGIN
    SELECT t.`PaletteID`, t.`ColorID`, t.`Color`
    FROM `PaletteColor` t
    WHERE t.`PaletteID` = PaletteID AND t.`ColorID` = ColorID
    ORDER BY t.`PaletteID`, t.`ColorID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_PaletteColor_select_ByPaletteID$$
CREATE PROCEDURE GALVONIX_Moduelo_PaletteColor_select_ByPaletteID(IN PaletteID INT)
BEGIN
    SELECT t.`PaletteID`, t.`ColorID`, t.`Color`
    FROM `PaletteColor` t
    WHERE t.`PaletteID` = PaletteID
    ORDER BY t.`PaletteID`, t.`ColorID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_PaletteColor_update$$
CREATE PROCEDURE GALVONIX_Moduelo_PaletteColor_update(IN PaletteID INT, IN ColorID INT, IN Color INT, IN Original_PaletteID INT, IN Original_ColorID INT)
BEGIN
    UPDATE `PaletteColor` t
    SET t.`PaletteID` = PaletteID,
        t.`ColorID` = ColorID,
        t.`Color` = Color
    WHERE t.`PaletteID` = Original_PaletteID AND t.`ColorID` = Original_ColorID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_RunOffDirection_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_RunOffDirection_delete(IN Original_DirectionID VARCHAR(1))
BEGIN
    DELETE t FROM `RunOffDirection` t
    WHERE t.`DirectionID` = Original_DirectionID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_RunOffDirection_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_RunOffDirection_delete_ByID(IN DirectionID VARCHAR(1))
BEGIN
    DELETE t FROM `RunOffDirection` t
    WHERE t.`DirectionID` = DirectionID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_RunOffDirection_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_RunOffDirection_insert(IN DirectionID VARCHAR(1), IN Name VARCHAR(50), IN Description VARCHAR(255), IN Color INT, IN Image LONGBLOB)
BEGIN
    INSERT INTO `RunOffDirection` (`DirectionID`, `Name`, `Description`, `Color`, `Image`)
    VALUES (DirectionID, Name, Description, Color, Image);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_RunOffDirection_select$$
CREATE PROCEDURE GALVONIX_Moduelo_RunOffDirection_select()
BEGIN
    SELECT t.`DirectionID`, t.`Name`, t.`Description`, t.`Color`, t.`Image`
    FROM `RunOffDirection` t
    ORDER BY t.`DirectionID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_RunOffDirection_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_RunOffDirection_select_ByID(IN DirectionID CHAR(1))
BEGIN
    SELECT t.`DirectionID`, t.`Name`, t.`Description`, t.`Color`, t.`Image`
    FROM `RunOffDirection` t
    WHERE t.`DirectionID` = DirectionID
    ORDER BY t.`DirectionID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_RunOffDirection_update$$
CREATE PROCEDURE GALVONIX_Moduelo_RunOffDirection_update(IN DirectionID VARCHAR(1), IN Name VARCHAR(50), IN Description VARCHAR(255), IN Color INT, IN Image LONGBLOB, IN Original_DirectionID VARCHAR(1))
BEGIN
    UPDATE `RunOffDirection` t
    SET t.`DirectionID` = DirectionID,
        t.`Name` = Name,
        t.`Description` = Description,
        t.`Color` = Color,
        t.`Image` = Image
    WHERE t.`DirectionID` = Original_DirectionID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_RunOffManagement_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_RunOffManagement_delete(IN Original_ManagementID VARCHAR(2))
BEGIN
    DELETE t FROM `RunOffManagement` t
    WHERE t.`ManagementID` = Original_ManagementID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_RunOffManagement_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_RunOffManagement_delete_ByID(IN ManagementID VARCHAR(2))
BEGIN
    DELETE t FROM `RunOffManagement` t
    WHERE t.`ManagementID` = ManagementID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_RunOffManagement_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_RunOffManagement_insert(IN ManagementID VARCHAR(2), IN Name VARCHAR(50), IN Description VARCHAR(255), IN Color INT, IN Image LONGBLOB)
BEGIN
    INSERT INTO `RunOffManagement` (`ManagementID`, `Name`, `Description`, `Color`, `Image`)
    VALUES (ManagementID, Name, Description, Color, Image);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_RunOffManagement_select$$
CREATE PROCEDURE GALVONIX_Moduelo_RunOffManagement_select()
BEGIN
    SELECT t.`ManagementID`, t.`Name`, t.`Description`, t.`Color`, t.`Image`
    FROM `RunOffManagement` t
    ORDER BY t.`ManagementID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_RunOffManagement_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_RunOffManagement_select_ByID(IN ManagementID CHAR(2))
BEGIN
    SELECT t.`ManagementID`, t.`Name`, t.`Description`, t.`Color`, t.`Image`
    FROM `RunOffManagement` t
    WHERE t.`ManagementID` = ManagementID
    ORDER BY t.`ManagementID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_RunOffManagement_update$$
CREATE PROCEDURE GALVONIX_Moduelo_RunOffManagement_update(IN ManagementID VARCHAR(2), IN Name VARCHAR(50), IN Description VARCHAR(255), IN Color INT, IN Image LONGBLOB, IN Original_ManagementID VARCHAR(2))
BEGIN
    UPDATE `RunOffManagement` t
    SET t.`ManagementID` = ManagementID,
        t.`Name` = Name,
        t.`Description` = Description,
        t.`Color` = Color,
        t.`Image` = Image
    WHERE t.`ManagementID` = Original_ManagementID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateComponent_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateComponent_delete(IN Original_LeachateComponentID INT)
BEGIN
    DELETE t FROM `LeachateComponent` t
    WHERE t.`LeachateComponentID` = Original_LeachateComponentID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateComponent_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateComponent_insert(IN LeachateComponentID INT, IN Name VARCHAR(50), IN Description VARCHAR(255))
BEGIN
    INSERT INTO `LeachateComponent` (`LeachateComponentID`, `Name`, `Description`)
    VALUES (LeachateComponentID, Name, Description);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateComponent_select$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateComponent_select()
BEGIN
    SELECT t.`LeachateComponentID`, t.`Name`, t.`Description`
    FROM `LeachateComponent` t
    ORDER BY t.`LeachateComponentID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateComponent_update$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateComponent_update(IN LeachateComponentID INT, IN Name VARCHAR(50), IN Description VARCHAR(255), IN Original_LeachateComponentID INT)
BEGIN
    UPDATE `LeachateComponent` t
    SET t.`LeachateComponentID` = LeachateComponentID,
        t.`Name` = Name,
        t.`Description` = Description
    WHERE t.`LeachateComponentID` = Original_LeachateComponentID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStream_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStream_delete(IN Original_LeachateStreamID INT)
BEGIN
    DELETE t FROM `LeachateStream` t
    WHERE t.`LeachateStreamID` = Original_LeachateStreamID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStream_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStream_insert(IN LeachateStreamID INT, IN Name VARCHAR(50), IN Description VARCHAR(255))
BEGIN
    INSERT INTO `LeachateStream` (`LeachateStreamID`, `Name`, `Description`)
    VALUES (LeachateStreamID, Name, Description);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStream_select$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStream_select()
BEGIN
    SELECT t.`LeachateStreamID`, t.`Name`, t.`Description`
    FROM `LeachateStream` t
    ORDER BY t.`LeachateStreamID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStream_update$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStream_update(IN LeachateStreamID INT, IN Name VARCHAR(50), IN Description VARCHAR(255), IN Original_LeachateStreamID INT)
BEGIN
    UPDATE `LeachateStream` t
    SET t.`LeachateStreamID` = LeachateStreamID,
        t.`Name` = Name,
        t.`Description` = Description
    WHERE t.`LeachateStreamID` = Original_LeachateStreamID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteElement_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteElement_delete(IN Original_WasteElementID INT)
BEGIN
    DELETE t FROM `WasteElement` t
    WHERE t.`WasteElementID` = Original_WasteElementID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteElement_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteElement_insert(IN WasteElementID INT, IN Name VARCHAR(50))
BEGIN
    INSERT INTO `WasteElement` (`WasteElementID`, `Name`)
    VALUES (WasteElementID, Name);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteElement_select$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteElement_select()
BEGIN
    SELECT t.`WasteElementID`, t.`Name`
    FROM `WasteElement` t
    ORDER BY t.`WasteElementID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteElement_update$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteElement_update(IN WasteElementID INT, IN Name VARCHAR(50), IN Original_WasteElementID INT)
BEGIN
    UPDATE `WasteElement` t
    SET t.`WasteElementID` = WasteElementID,
        t.`Name` = Name
    WHERE t.`WasteElementID` = Original_WasteElementID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_EvaporationLatitudeParameter_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_EvaporationLatitudeParameter_delete(IN Original_Latitude INT, IN Original_Month INT)
BEGIN
    DELETE t FROM `EvaporationLatitudeParameter` t
    WHERE t.`Latitude` = Original_Latitude AND t.`Month` = Original_Month;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_EvaporationLatitudeParameter_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_EvaporationLatitudeParameter_insert(IN Latitude INT, IN Month INT, IN MaximumInsolationHours DOUBLE, IN IncidentRadiationIntensity INT)
BEGIN
    INSERT INTO `EvaporationLatitudeParameter` (`Latitude`, `Month`, `MaximumInsolationHours`, `IncidentRadiationIntensity`)
    VALUES (Latitude, Month, MaximumInsolationHours, IncidentRadiationIntensity);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_EvaporationLatitudeParameter_select$$
CREATE PROCEDURE GALVONIX_Moduelo_EvaporationLatitudeParameter_select()
BEGIN
    SELECT t.`Latitude`, t.`Month`, t.`MaximumInsolationHours`, t.`IncidentRadiationIntensity`
    FROM `EvaporationLatitudeParameter` t
    ORDER BY t.`Latitude`, t.`Month`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_EvaporationLatitudeParameter_update$$
CREATE PROCEDURE GALVONIX_Moduelo_EvaporationLatitudeParameter_update(IN Latitude INT, IN Month INT, IN MaximumInsolationHours DOUBLE, IN IncidentRadiationIntensity INT, IN Original_Latitude INT, IN Original_Month INT)
BEGIN
    UPDATE `EvaporationLatitudeParameter` t
    SET t.`Latitude` = Latitude,
        t.`Month` = Month,
        t.`MaximumInsolationHours` = MaximumInsolationHours,
        t.`IncidentRadiationIntensity` = IncidentRadiationIntensity
    WHERE t.`Latitude` = Original_Latitude AND t.`Month` = Original_Month;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStorageModel_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStorageModel_delete(IN Original_LeachateStorageModelID INT)
BEGIN
    DELETE t FROM `LeachateStorageModel` t
    WHERE t.`LeachateStorageModelID` = Original_LeachateStorageModelID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStorageModel_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStorageModel_delete_ByID(IN LeachateStorageModelID INT)
BEGIN
    DELETE t FROM `LeachateStorageModel` t
    WHERE t.`LeachateStorageModelID` = LeachateStorageModelID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStorageModel_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStorageModel_insert(IN LeachateStorageModelID INT, IN Name VARCHAR(50), IN Description VARCHAR(255), IN InitialDate DATETIME(3), IN FinalDate DATETIME(3), IN StorageCapacity INT, IN HorizontalSurface INT, IN RainwaterConsidered TINYINT UNSIGNED, IN EvaporationByModel TINYINT UNSIGNED, IN AverageEvaporationRate INT, IN SedimentationRate DOUBLE, IN SedimentableFraction INT, IN DegradationRate DOUBLE, IN ArrheniusCoefficient DOUBLE, IN ConnectedRunoff TINYINT UNSIGNED, IN NonConnectedRunoff TINYINT UNSIGNED, IN LeachateStorageType VARCHAR(20))
BEGIN
    INSERT INTO `LeachateStorageModel` (`LeachateStorageModelID`, `Name`, `Description`, `InitialDate`, `FinalDate`, `StorageCapacity`, `HorizontalSurface`, `RainwaterConsidered`, `EvaporationByModel`, `AverageEvaporationRate`, `SedimentationRate`, `SedimentableFraction`, `DegradationRate`, `ArrheniusCoefficient`, `ConnectedRunoff`, `NonConnectedRunoff`, `LeachateStorageType`)
    VALUES (LeachateStorageModelID, Name, Description, InitialDate, FinalDate, StorageCapacity, HorizontalSurface, RainwaterConsidered, EvaporationByModel, AverageEvaporationRate, SedimentationRate, SedimentableFraction, DegradationRate, ArrheniusCoefficient, ConnectedRunoff, NonConnectedRunoff, LeachateStorageType);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStorageModel_select$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStorageModel_select()
BEGIN
    SELECT t.`LeachateStorageModelID`, t.`Name`, t.`Description`, t.`InitialDate`, t.`FinalDate`, t.`StorageCapacity`, t.`HorizontalSurface`, t.`RainwaterConsidered`, t.`EvaporationByModel`, t.`AverageEvaporationRate`, t.`SedimentationRate`, t.`SedimentableFraction`, t.`DegradationRate`, t.`ArrheniusCoefficient`, t.`ConnectedRunoff`, t.`NonConnectedRunoff`, t.`LeachateStorageType`
    FROM `LeachateStorageModel` t
    ORDER BY t.`LeachateStorageModelID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStorageModel_select_FullDataByID$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStorageModel_select_FullDataByID(IN LeachateStorageModelID INT)
BEGIN
    SELECT t.`LeachateStorageModelID`, t.`Name`, t.`Description`, t.`InitialDate`, t.`FinalDate`, t.`StorageCapacity`, t.`HorizontalSurface`, t.`RainwaterConsidered`, t.`EvaporationByModel`, t.`AverageEvaporationRate`, t.`SedimentationRate`, t.`SedimentableFraction`, t.`DegradationRate`, t.`ArrheniusCoefficient`, t.`ConnectedRunoff`, t.`NonConnectedRunoff`, t.`LeachateStorageType`
    FROM `LeachateStorageModel` t
    WHERE t.`LeachateStorageModelID` = LeachateStorageModelID
    ORDER BY t.`LeachateStorageModelID`;
    SELECT t.`LeachateStorageModelID`, t.`LCSTypeID`
    FROM `LeachateStorageLCSType` t
    WHERE t.`LeachateStorageModelID` = LeachateStorageModelID
    ORDER BY t.`LeachateStorageModelID`, t.`LCSTypeID`;
    SELECT t.`LeachateStorageModelID`, t.`YearID`, t.`MonthID`, t.`TreatedLeachateFlow`
    FROM `LeachateStorageTreatment` t
    WHERE t.`LeachateStorageModelID` = LeachateStorageModelID
    ORDER BY t.`LeachateStorageModelID`, t.`YearID`, t.`MonthID`;
    SELECT t.`LeachateStorageModelID`, t.`PeriodID`, t.`InitialDate`, t.`FinalDate`, t.`Volume`, t.`Temperature`
    FROM `LeachateStoragePeriod` t
    WHERE t.`LeachateStorageModelID` = LeachateStorageModelID
    ORDER BY t.`LeachateStorageModelID`, t.`PeriodID`;
    SELECT t.`LeachateStorageModelID`, t.`PeriodID`, t.`LeachateComponentID`, t.`Value`
    FROM `LeachateStoragePeriodComponent` t
    WHERE t.`LeachateStorageModelID` = LeachateStorageModelID
    ORDER BY t.`LeachateStorageModelID`, t.`PeriodID`, t.`LeachateComponentID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStorageModel_update$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStorageModel_update(IN LeachateStorageModelID INT, IN Name VARCHAR(50), IN Description VARCHAR(255), IN InitialDate DATETIME(3), IN FinalDate DATETIME(3), IN StorageCapacity INT, IN HorizontalSurface INT, IN RainwaterConsidered TINYINT UNSIGNED, IN EvaporationByModel TINYINT UNSIGNED, IN AverageEvaporationRate INT, IN SedimentationRate DOUBLE, IN SedimentableFraction INT, IN DegradationRate DOUBLE, IN ArrheniusCoefficient DOUBLE, IN ConnectedRunoff TINYINT UNSIGNED, IN NonConnectedRunoff TINYINT UNSIGNED, IN LeachateStorageType VARCHAR(20), IN Original_LeachateStorageModelID INT)
BEGIN
    UPDATE `LeachateStorageModel` t
    SET t.`LeachateStorageModelID` = LeachateStorageModelID,
        t.`Name` = Name,
        t.`Description` = Description,
        t.`InitialDate` = InitialDate,
        t.`FinalDate` = FinalDate,
        t.`StorageCapacity` = StorageCapacity,
        t.`HorizontalSurface` = HorizontalSurface,
        t.`RainwaterConsidered` = RainwaterConsidered,
        t.`EvaporationByModel` = EvaporationByModel,
        t.`AverageEvaporationRate` = AverageEvaporationRate,
        t.`SedimentationRate` = SedimentationRate,
        t.`SedimentableFraction` = SedimentableFraction,
        t.`DegradationRate` = DegradationRate,
        t.`ArrheniusCoefficient` = ArrheniusCoefficient,
        t.`ConnectedRunoff` = ConnectedRunoff,
        t.`NonConnectedRunoff` = NonConnectedRunoff,
        t.`LeachateStorageType` = LeachateStorageType
    WHERE t.`LeachateStorageModelID` = Original_LeachateStorageModelID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStorageLCSType_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStorageLCSType_delete(IN Original_LeachateStorageModelID INT, IN Original_LCSTypeID INT)
BEGIN
    DELETE t FROM `LeachateStorageLCSType` t
    WHERE t.`LeachateStorageModelID` = Original_LeachateStorageModelID AND t.`LCSTypeID` = Original_LCSTypeID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStorageLCSType_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStorageLCSType_insert(IN LeachateStorageModelID INT, IN LCSTypeID INT)
BEGIN
    INSERT INTO `LeachateStorageLCSType` (`LeachateStorageModelID`, `LCSTypeID`)
    VALUES (LeachateStorageModelID, LCSTypeID);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStorageLCSType_select$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStorageLCSType_select()
BEGIN
    SELECT t.`LeachateStorageModelID`, t.`LCSTypeID`
    FROM `LeachateStorageLCSType` t
    ORDER BY t.`LeachateStorageModelID`, t.`LCSTypeID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStorageLCSType_update$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStorageLCSType_update(IN LeachateStorageModelID INT, IN LCSTypeID INT, IN Original_LeachateStorageModelID INT, IN Original_LCSTypeID INT)
BEGIN
    UPDATE `LeachateStorageLCSType` t
    SET t.`LeachateStorageModelID` = LeachateStorageModelID,
        t.`LCSTypeID` = LCSTypeID
    WHERE t.`LeachateStorageModelID` = Original_LeachateStorageModelID AND t.`LCSTypeID` = Original_LCSTypeID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStorageTreatment_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStorageTreatment_delete(IN Original_LeachateStorageModelID INT, IN Original_YearID INT, IN Original_MonthID INT)
BEGIN
    DELETE t FROM `LeachateStorageTreatment` t
    WHERE t.`LeachateStorageModelID` = Original_LeachateStorageModelID AND t.`YearID` = Original_YearID AND t.`MonthID` = Original_MonthID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStorageTreatment_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStorageTreatment_insert(IN LeachateStorageModelID INT, IN YearID INT, IN MonthID INT, IN TreatedLeachateFlow DOUBLE)
BEGIN
    INSERT INTO `LeachateStorageTreatment` (`LeachateStorageModelID`, `YearID`, `MonthID`, `TreatedLeachateFlow`)
    VALUES (LeachateStorageModelID, YearID, MonthID, TreatedLeachateFlow);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStorageTreatment_select$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStorageTreatment_select()
BEGIN
    SELECT t.`LeachateStorageModelID`, t.`YearID`, t.`MonthID`, t.`TreatedLeachateFlow`
    FROM `LeachateStorageTreatment` t
    ORDER BY t.`LeachateStorageModelID`, t.`YearID`, t.`MonthID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStorageTreatment_update$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStorageTreatment_update(IN LeachateStorageModelID INT, IN YearID INT, IN MonthID INT, IN TreatedLeachateFlow DOUBLE, IN Original_LeachateStorageModelID INT, IN Original_YearID INT, IN Original_MonthID INT)
BEGIN
    UPDATE `LeachateStorageTreatment` t
    SET t.`LeachateStorageModelID` = LeachateStorageModelID,
        t.`YearID` = YearID,
        t.`MonthID` = MonthID,
        t.`TreatedLeachateFlow` = TreatedLeachateFlow
    WHERE t.`LeachateStorageModelID` = Original_LeachateStorageModelID AND t.`YearID` = Original_YearID AND t.`MonthID` = Original_MonthID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStoragePeriod_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStoragePeriod_delete(IN Original_LeachateStorageModelID INT, IN Original_PeriodID INT)
BEGIN
    DELETE t FROM `LeachateStoragePeriod` t
    WHERE t.`LeachateStorageModelID` = Original_LeachateStorageModelID AND t.`PeriodID` = Original_PeriodID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStoragePeriod_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStoragePeriod_insert(IN LeachateStorageModelID INT, IN PeriodID INT, IN InitialDate DATETIME(3), IN FinalDate DATETIME(3), IN Volume DOUBLE, IN Temperature DOUBLE)
BEGIN
    INSERT INTO `LeachateStoragePeriod` (`LeachateStorageModelID`, `PeriodID`, `InitialDate`, `FinalDate`, `Volume`, `Temperature`)
    VALUES (LeachateStorageModelID, PeriodID, InitialDate, FinalDate, Volume, Temperature);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStoragePeriod_select$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStoragePeriod_select()
BEGIN
    SELECT t.`LeachateStorageModelID`, t.`PeriodID`, t.`InitialDate`, t.`FinalDate`, t.`Volume`, t.`Temperature`
    FROM `LeachateStoragePeriod` t
    ORDER BY t.`LeachateStorageModelID`, t.`PeriodID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStoragePeriod_update$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStoragePeriod_update(IN LeachateStorageModelID INT, IN PeriodID INT, IN InitialDate DATETIME(3), IN FinalDate DATETIME(3), IN Volume DOUBLE, IN Temperature DOUBLE, IN Original_LeachateStorageModelID INT, IN Original_PeriodID INT)
BEGIN
    UPDATE `LeachateStoragePeriod` t
    SET t.`LeachateStorageModelID` = LeachateStorageModelID,
        t.`PeriodID` = PeriodID,
        t.`InitialDate` = InitialDate,
        t.`FinalDate` = FinalDate,
        t.`Volume` = Volume,
        t.`Temperature` = Temperature
    WHERE t.`LeachateStorageModelID` = Original_LeachateStorageModelID AND t.`PeriodID` = Original_PeriodID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStoragePeriodComponent_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStoragePeriodComponent_delete(IN Original_LeachateStorageModelID INT, IN Original_PeriodID INT, IN Original_LeachateComponentID INT)
BEGIN
    DELETE t FROM `LeachateStoragePeriodComponent` t
    WHERE t.`LeachateStorageModelID` = Original_LeachateStorageModelID AND t.`PeriodID` = Original_PeriodID AND t.`LeachateComponentID` = Original_LeachateComponentID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStoragePeriodComponent_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStoragePeriodComponent_insert(IN LeachateStorageModelID INT, IN PeriodID INT, IN LeachateComponentID INT, IN Value DOUBLE)
BEGIN
    INSERT INTO `LeachateStoragePeriodComponent` (`LeachateStorageModelID`, `PeriodID`, `LeachateComponentID`, `Value`)
    VALUES (LeachateStorageModelID, PeriodID, LeachateComponentID, Value);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStoragePeriodComponent_select$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStoragePeriodComponent_select()
BEGIN
    SELECT t.`LeachateStorageModelID`, t.`PeriodID`, t.`LeachateComponentID`, t.`Value`
    FROM `LeachateStoragePeriodComponent` t
    ORDER BY t.`LeachateStorageModelID`, t.`PeriodID`, t.`LeachateComponentID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_LeachateStoragePeriodComponent_update$$
CREATE PROCEDURE GALVONIX_Moduelo_LeachateStoragePeriodComponent_update(IN LeachateStorageModelID INT, IN PeriodID INT, IN LeachateComponentID INT, IN Value DOUBLE, IN Original_LeachateStorageModelID INT, IN Original_PeriodID INT, IN Original_LeachateComponentID INT)
BEGIN
    UPDATE `LeachateStoragePeriodComponent` t
    SET t.`LeachateStorageModelID` = LeachateStorageModelID,
        t.`PeriodID` = PeriodID,
        t.`LeachateComponentID` = LeachateComponentID,
        t.`Value` = Value
    WHERE t.`LeachateStorageModelID` = Original_LeachateStorageModelID AND t.`PeriodID` = Original_PeriodID AND t.`LeachateComponentID` = Original_LeachateComponentID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalModel_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalModel_delete(IN Original_MeteorologicalModelID INT)
BEGIN
    DELETE t FROM `MeteorologicalModel` t
    WHERE t.`MeteorologicalModelID` = Original_MeteorologicalModelID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalModel_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalModel_delete_ByID(IN MeteorologicalModelID INT)
BEGIN
    DELETE t FROM `MeteorologicalModel` t
    WHERE t.`MeteorologicalModelID` = MeteorologicalModelID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalModel_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalModel_insert(IN MeteorologicalModelID INT, IN Name VARCHAR(50), IN Description VARCHAR(255), IN Latitude INT)
BEGIN
    INSERT INTO `MeteorologicalModel` (`MeteorologicalModelID`, `Name`, `Description`, `Latitude`)
    VALUES (MeteorologicalModelID, Name, Description, Latitude);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalModel_select$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalModel_select()
BEGIN
    SELECT t.`MeteorologicalModelID`, t.`Name`, t.`Description`, t.`Latitude`
    FROM `MeteorologicalModel` t
    ORDER BY t.`MeteorologicalModelID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalModel_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalModel_select_ByID(IN MeteorologicalModelID INT)
BEGIN
    SELECT t.`MeteorologicalModelID`, t.`Name`, t.`Description`, t.`Latitude`
    FROM `MeteorologicalModel` t
    WHERE t.`MeteorologicalModelID` = MeteorologicalModelID
    ORDER BY t.`MeteorologicalModelID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalModel_select_FullDataByID$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalModel_select_FullDataByID(IN MeteorologicalModelID INT)
BEGIN
    SELECT t.`MeteorologicalModelID`, t.`Name`, t.`Description`, t.`Latitude`
    FROM `MeteorologicalModel` t
    WHERE t.`MeteorologicalModelID` = MeteorologicalModelID
    ORDER BY t.`MeteorologicalModelID`;
    SELECT t.`MeteorologicalModelID`, t.`MeteorologicalDayID`, t.`RelativeHumidity`, t.`Precipitation`, t.`MaximumTemperature`, t.`MinimumTemperature`, t.`AverageTemperature`, t.`AverageWindSpeed`, t.`Insolation`, t.`PotentialEvaporation`, t.`PotentialEvapotranspiration`
    FROM `MeteorologicalDay` t
    WHERE t.`MeteorologicalModelID` = MeteorologicalModelID
    ORDER BY t.`MeteorologicalModelID`, t.`MeteorologicalDayID`;
    SELECT t.`MeteorologicalModelID`, t.`MeteorologicalDayID`, t.`MeteorologicalHourID`, t.`Precipitation`
    FROM `MeteorologicalHour` t
    WHERE t.`MeteorologicalModelID` = MeteorologicalModelID
    ORDER BY t.`MeteorologicalModelID`, t.`MeteorologicalDayID`, t.`MeteorologicalHourID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalModel_update$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalModel_update(IN MeteorologicalModelID INT, IN Name VARCHAR(50), IN Description VARCHAR(255), IN Latitude INT, IN Original_MeteorologicalModelID INT)
BEGIN
    UPDATE `MeteorologicalModel` t
    SET t.`MeteorologicalModelID` = MeteorologicalModelID,
        t.`Name` = Name,
        t.`Description` = Description,
        t.`Latitude` = Latitude
    WHERE t.`MeteorologicalModelID` = Original_MeteorologicalModelID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalDay_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalDay_delete(IN Original_MeteorologicalModelID INT, IN Original_MeteorologicalDayID DATETIME(3))
BEGIN
    DELETE t FROM `MeteorologicalDay` t
    WHERE t.`MeteorologicalModelID` = Original_MeteorologicalModelID AND t.`MeteorologicalDayID` = Original_MeteorologicalDayID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalDay_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalDay_delete_ByID(IN MeteorologicalModelID INT, IN MeteorologicalDayID DATETIME(3))
BEGIN
    DELETE t FROM `MeteorologicalDay` t
    WHERE t.`MeteorologicalModelID` = MeteorologicalModelID AND t.`MeteorologicalDayID` = MeteorologicalDayID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalDay_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalDay_insert(IN MeteorologicalModelID INT, IN MeteorologicalDayID DATETIME(3), IN RelativeHumidity INT, IN Precipitation DOUBLE, IN MaximumTemperature DOUBLE, IN MinimumTemperature DOUBLE, IN AverageTemperature DOUBLE, IN AverageWindSpeed DOUBLE, IN Insolation DOUBLE, IN PotentialEvaporation DOUBLE, IN PotentialEvapotranspiration DOUBLE)
BEGIN
    INSERT INTO `MeteorologicalDay` (`MeteorologicalModelID`, `MeteorologicalDayID`, `RelativeHumidity`, `Precipitation`, `MaximumTemperature`, `MinimumTemperature`, `AverageTemperature`, `AverageWindSpeed`, `Insolation`, `PotentialEvaporation`, `PotentialEvapotranspiration`)
    VALUES (MeteorologicalModelID, MeteorologicalDayID, RelativeHumidity, Precipitation, MaximumTemperature, MinimumTemperature, AverageTemperature, AverageWindSpeed, Insolation, PotentialEvaporation, PotentialEvapotranspiration);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalDay_select$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalDay_select()
BEGIN
    SELECT t.`MeteorologicalModelID`, t.`MeteorologicalDayID`, t.`RelativeHumidity`, t.`Precipitation`, t.`MaximumTemperature`, t.`MinimumTemperature`, t.`AverageTemperature`, t.`AverageWindSpeed`, t.`Insolation`, t.`PotentialEvaporation`, t.`PotentialEvapotranspiration`
    FROM `MeteorologicalDay` t
    ORDER BY t.`MeteorologicalModelID`, t.`MeteorologicalDayID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalDay_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalDay_select_ByID(IN MeteorologicalModelID INT, IN MeteorologicalDayID DATETIME(3))
BEGIN
    SELECT t.`MeteorologicalModelID`, t.`MeteorologicalDayID`, t.`RelativeHumidity`, t.`Precipitation`, t.`MaximumTemperature`, t.`MinimumTemperature`, t.`AverageTemperature`, t.`AverageWindSpeed`, t.`Insolation`, t.`PotentialEvaporation`, t.`PotentialEvapotranspiration`
    FROM `MeteorologicalDay` t
    WHERE t.`MeteorologicalModelID` = MeteorologicalModelID AND t.`MeteorologicalDayID` = MeteorologicalDayID
    ORDER BY t.`MeteorologicalModelID`, t.`MeteorologicalDayID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalDay_select_ByModelID$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalDay_select_ByModelID(IN MeteorologicalModelID INT)
BEGIN
    SELECT t.`MeteorologicalModelID`, t.`MeteorologicalDayID`, t.`RelativeHumidity`, t.`Precipitation`, t.`MaximumTemperature`, t.`MinimumTemperature`, t.`AverageTemperature`, t.`AverageWindSpeed`, t.`Insolation`, t.`PotentialEvaporation`, t.`PotentialEvapotranspiration`
    FROM `MeteorologicalDay` t
    WHERE t.`MeteorologicalModelID` = MeteorologicalModelID
    ORDER BY t.`MeteorologicalModelID`, t.`MeteorologicalDayID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalDay_select_ByModelIDYearID$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalDay_select_ByModelIDYearID(IN MeteorologicalModelID INT, IN MeteorologicalYearID INT)
BEGIN
    SELECT t.`MeteorologicalModelID`, t.`MeteorologicalDayID`, t.`RelativeHumidity`, t.`Precipitation`, t.`MaximumTemperature`, t.`MinimumTemperature`, t.`AverageTemperature`, t.`AverageWindSpeed`, t.`Insolation`, t.`PotentialEvaporation`, t.`PotentialEvapotranspiration`
    FROM `MeteorologicalDay` t
    WHERE t.`MeteorologicalModelID` = MeteorologicalModelID AND YEAR(t.`MeteorologicalDayID`) = MeteorologicalYearID
    ORDER BY t.`MeteorologicalModelID`, t.`MeteorologicalDayID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalDay_update$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalDay_update(IN MeteorologicalModelID INT, IN MeteorologicalDayID DATETIME(3), IN RelativeHumidity INT, IN Precipitation DOUBLE, IN MaximumTemperature DOUBLE, IN MinimumTemperature DOUBLE, IN AverageTemperature DOUBLE, IN AverageWindSpeed DOUBLE, IN Insolation DOUBLE, IN PotentialEvaporation DOUBLE, IN PotentialEvapotranspiration DOUBLE, IN Original_MeteorologicalModelID INT, IN Original_MeteorologicalDayID DATETIME(3))
BEGIN
    UPDATE `MeteorologicalDay` t
    SET t.`MeteorologicalModelID` = MeteorologicalModelID,
        t.`MeteorologicalDayID` = MeteorologicalDayID,
        t.`RelativeHumidity` = RelativeHumidity,
        t.`Precipitation` = Precipitation,
        t.`MaximumTemperature` = MaximumTemperature,
        t.`MinimumTemperature` = MinimumTemperature,
        t.`AverageTemperature` = AverageTemperature,
        t.`AverageWindSpeed` = AverageWindSpeed,
        t.`Insolation` = Insolation,
        t.`PotentialEvaporation` = PotentialEvaporation,
        t.`PotentialEvapotranspiration` = PotentialEvapotranspiration
    WHERE t.`MeteorologicalModelID` = Original_MeteorologicalModelID AND t.`MeteorologicalDayID` = Original_MeteorologicalDayID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalHour_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalHour_delete(IN Original_MeteorologicalModelID INT, IN Original_MeteorologicalDayID DATETIME(3), IN Original_MeteorologicalHourID INT)
BEGIN
    DELETE t FROM `MeteorologicalHour` t
    WHERE t.`MeteorologicalModelID` = Original_MeteorologicalModelID AND t.`MeteorologicalDayID` = Original_MeteorologicalDayID AND t.`MeteorologicalHourID` = Original_MeteorologicalHourID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalHour_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalHour_delete_ByID(IN MeteorologicalModelID INT, IN MeteorologicalDayID DATETIME(3), IN MeteorologicalHourID INT)
BEGIN
    DELETE t FROM `MeteorologicalHour` t
    WHERE t.`MeteorologicalModelID` = MeteorologicalModelID AND t.`MeteorologicalDayID` = MeteorologicalDayID AND t.`MeteorologicalHourID` = MeteorologicalHourID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalHour_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalHour_insert(IN MeteorologicalModelID INT, IN MeteorologicalDayID DATETIME(3), IN MeteorologicalHourID INT, IN Precipitation DOUBLE)
BEGIN
    INSERT INTO `MeteorologicalHour` (`MeteorologicalModelID`, `MeteorologicalDayID`, `MeteorologicalHourID`, `Precipitation`)
    VALUES (MeteorologicalModelID, MeteorologicalDayID, MeteorologicalHourID, Precipitation);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalHour_select$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalHour_select()
BEGIN
    SELECT t.`MeteorologicalModelID`, t.`MeteorologicalDayID`, t.`MeteorologicalHourID`, t.`Precipitation`
    FROM `MeteorologicalHour` t
    ORDER BY t.`MeteorologicalModelID`, t.`MeteorologicalDayID`, t.`MeteorologicalHourID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalHour_select_ByDayID$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalHour_select_ByDayID(IN MeteorologicalModelID INT, IN MeteorologicalDayID DATETIME(3))
BEGIN
    SELECT t.`MeteorologicalModelID`, t.`MeteorologicalDayID`, t.`MeteorologicalHourID`, t.`Precipitation`
    FROM `MeteorologicalHour` t
    WHERE t.`MeteorologicalModelID` = MeteorologicalModelID AND t.`MeteorologicalDayID` = MeteorologicalDayID
    ORDER BY t.`MeteorologicalModelID`, t.`MeteorologicalDayID`, t.`MeteorologicalHourID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalHour_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalHour_select_ByID(IN MeteorologicalModelID INT, IN MeteorologicalDayID DATETIME(3), IN MeteorologicalHourID INT)
BEGIN
    SELECT t.`MeteorologicalModelID`, t.`MeteorologicalDayID`, t.`MeteorologicalHourID`, t.`Precipitation`
    FROM `MeteorologicalHour` t
    WHERE t.`MeteorologicalModelID` = MeteorologicalModelID AND t.`MeteorologicalDayID` = MeteorologicalDayID AND t.`MeteorologicalHourID` = MeteorologicalHourID
    ORDER BY t.`MeteorologicalModelID`, t.`MeteorologicalDayID`, t.`MeteorologicalHourID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalHour_update$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalHour_update(IN MeteorologicalModelID INT, IN MeteorologicalDayID DATETIME(3), IN MeteorologicalHourID INT, IN Precipitation DOUBLE, IN Original_MeteorologicalModelID INT, IN Original_MeteorologicalDayID DATETIME(3), IN Original_MeteorologicalHourID INT)
BEGIN
    UPDATE `MeteorologicalHour` t
    SET t.`MeteorologicalModelID` = MeteorologicalModelID,
        t.`MeteorologicalDayID` = MeteorologicalDayID,
        t.`MeteorologicalHourID` = MeteorologicalHourID,
        t.`Precipitation` = Precipitation
    WHERE t.`MeteorologicalModelID` = Original_MeteorologicalModelID AND t.`MeteorologicalDayID` = Original_MeteorologicalDayID AND t.`MeteorologicalHourID` = Original_MeteorologicalHourID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_Model_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_Model_delete(IN Original_ModelID INT)
BEGIN
    DELETE t FROM `Model` t
    WHERE t.`ModelID` = Original_ModelID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_Model_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_Model_delete_ByID(IN ModelID INT)
BEGIN
    -- The model's layers, terrain, cells, views and simulations go with it (ON DELETE CASCADE).
    DELETE t FROM `Model` t
    WHERE t.`ModelID` = ModelID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_Model_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_Model_insert(IN ModelID INT, IN Name VARCHAR(50), IN Description VARCHAR(255), IN OriginX DOUBLE, IN OriginY DOUBLE, IN OriginZ DOUBLE, IN CellSizeX INT, IN CellSizeY INT, IN CellsNumberX INT, IN CellsNumberY INT, IN CellsNumberZ INT, IN FloorColor INT, IN BaseImage LONGBLOB, IN EquivalentConductance DOUBLE, IN ExternalWaterTable DOUBLE)
BEGIN
    INSERT INTO `Model` (`ModelID`, `Name`, `Description`, `OriginX`, `OriginY`, `OriginZ`, `CellSizeX`, `CellSizeY`, `CellsNumberX`, `CellsNumberY`, `CellsNumberZ`, `FloorColor`, `BaseImage`, `EquivalentConductance`, `ExternalWaterTable`)
    VALUES (ModelID, Name, Description, OriginX, OriginY, OriginZ, CellSizeX, CellSizeY, CellsNumberX, CellsNumberY, CellsNumberZ, FloorColor, BaseImage, EquivalentConductance, ExternalWaterTable);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_Model_select$$
CREATE PROCEDURE GALVONIX_Moduelo_Model_select()
BEGIN
    SELECT t.`ModelID`, t.`Name`, t.`Description`, t.`OriginX`, t.`OriginY`, t.`OriginZ`, t.`CellSizeX`, t.`CellSizeY`, t.`CellsNumberX`, t.`CellsNumberY`, t.`CellsNumberZ`, t.`FloorColor`, t.`BaseImage`, t.`EquivalentConductance`, t.`ExternalWaterTable`
    FROM `Model` t
    ORDER BY t.`ModelID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_Model_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_Model_select_ByID(IN ModelID INT)
BEGIN
    SELECT t.`ModelID`, t.`Name`, t.`Description`, t.`OriginX`, t.`OriginY`, t.`OriginZ`, t.`CellSizeX`, t.`CellSizeY`, t.`CellsNumberX`, t.`CellsNumberY`, t.`CellsNumberZ`, t.`FloorColor`, t.`BaseImage`, t.`EquivalentConductance`, t.`ExternalWaterTable`
    FROM `Model` t
    WHERE t.`ModelID` = ModelID
    ORDER BY t.`ModelID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_Model_select_FullDataByID$$
CREATE PROCEDURE GALVONIX_Moduelo_Model_select_FullDataByID(IN ModelID INT)
BEGIN
    SELECT t.`ModelID`, t.`Name`, t.`Description`, t.`OriginX`, t.`OriginY`, t.`OriginZ`, t.`CellSizeX`, t.`CellSizeY`, t.`CellsNumberX`, t.`CellsNumberY`, t.`CellsNumberZ`, t.`FloorColor`, t.`BaseImage`, t.`EquivalentConductance`, t.`ExternalWaterTable`
    FROM `Model` t
    WHERE t.`ModelID` = ModelID
    ORDER BY t.`ModelID`;
    SELECT t.`ModelID`, t.`LayerID`, t.`LayerThickness`, t.`Color`, t.`Opacity`
    FROM `ModelLayer` t
    WHERE t.`ModelID` = ModelID
    ORDER BY t.`ModelID`, t.`LayerID`;
    SELECT t.`ModelID`, t.`PositionX`, t.`PositionY`, t.`Height`, t.`CellsNumber`
    FROM `ModelTerrain` t
    WHERE t.`ModelID` = ModelID
    ORDER BY t.`ModelID`, t.`PositionX`, t.`PositionY`;
    SELECT t.`ModelID`, t.`CellID`, t.`PositionX`, t.`PositionY`, t.`PositionZ`, t.`CellTypeID`, t.`FillingOrder`, t.`LCSTypeID`, t.`RunOffDirection`, t.`RunOffManagement`, t.`LRSOperationTypeID`, t.`LRSClosureTypeID`
    FROM `ModelCell` t
    WHERE t.`ModelID` = ModelID
    ORDER BY t.`ModelID`, t.`CellID`;
    SELECT t.`ModelID`, t.`ViewID`, t.`Name`, t.`CameraScaleCenterX`, t.`CameraScaleCenterY`, t.`CameraScaleCenterZ`, t.`CameraScaleX`, t.`CameraScaleY`, t.`CameraScaleZ`, t.`CameraRotateAxisX`, t.`CameraRotateAxisY`, t.`CameraRotateAxisZ`, t.`CameraRotateAngle`, t.`CameraTranslateX`, t.`CameraTranslateY`, t.`CameraTranslateZ`, t.`ModelScaleFactorZ`, t.`IsBaseImageVisible`, t.`IsFloorVisible`, t.`IsTerrainVisible`, t.`IsCellVisible`, t.`FloorSeparatorPercentage`, t.`TerrainSeparatorPercentage`, t.`CellSeparatorPercentage`, t.`BaseImageOpacity`, t.`BaseImageLayer`, t.`IsTerrainAltitudeColorVisible`, t.`IsCellAltitudeColorVisible`, t.`IsCellFillingOrderVisible`, t.`IsCellTypeColorVisible`, t.`IsCellTypeImageVisible`, t.`IsCellLCSTypeColorVisible`, t.`IsCellLCSTypeImageVisible`, t.`IsCellRunOffDirectionColorVisible`, t.`IsCellRunOffDirectionImageVisible`, t.`IsCellRunOffManagementColorVisible`, t.`IsCellRunOffManagementImageVisible`, t.`IsCellLRSOperationTypeColorVisible`, t.`IsCellLRSOperationTypeImageVisible`, t.`IsCellLRSClosureTypeColorVisible`, t.`IsCellLRSClosureTypeImageVisible`
    FROM `ModelView` t
    WHERE t.`ModelID` = ModelID
    ORDER BY t.`ModelID`, t.`ViewID`;
    SELECT t.`ModelID`, t.`ViewID`, t.`PositionX`, t.`PositionY`, t.`Visible`
    FROM `ModelViewColumnVisibility` t
    WHERE t.`ModelID` = ModelID
    ORDER BY t.`ModelID`, t.`ViewID`, t.`PositionX`, t.`PositionY`;
    SELECT t.`ModelID`, t.`ViewID`, t.`Layer`, t.`Visible`
    FROM `ModelViewLayerVisibility` t
    WHERE t.`ModelID` = ModelID
    ORDER BY t.`ModelID`, t.`ViewID`, t.`Layer`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_Model_update$$
CREATE PROCEDURE GALVONIX_Moduelo_Model_update(IN ModelID INT, IN Name VARCHAR(50), IN Description VARCHAR(255), IN OriginX DOUBLE, IN OriginY DOUBLE, IN OriginZ DOUBLE, IN CellSizeX INT, IN CellSizeY INT, IN CellsNumberX INT, IN CellsNumberY INT, IN CellsNumberZ INT, IN FloorColor INT, IN BaseImage LONGBLOB, IN EquivalentConductance DOUBLE, IN ExternalWaterTable DOUBLE, IN Original_ModelID INT)
BEGIN
    UPDATE `Model` t
    SET t.`ModelID` = ModelID,
        t.`Name` = Name,
        t.`Description` = Description,
        t.`OriginX` = OriginX,
        t.`OriginY` = OriginY,
        t.`OriginZ` = OriginZ,
        t.`CellSizeX` = CellSizeX,
        t.`CellSizeY` = CellSizeY,
        t.`CellsNumberX` = CellsNumberX,
        t.`CellsNumberY` = CellsNumberY,
        t.`CellsNumberZ` = CellsNumberZ,
        t.`FloorColor` = FloorColor,
        t.`BaseImage` = BaseImage,
        t.`EquivalentConductance` = EquivalentConductance,
        t.`ExternalWaterTable` = ExternalWaterTable
    WHERE t.`ModelID` = Original_ModelID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelLayer_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelLayer_delete(IN Original_ModelID INT, IN Original_LayerID INT)
BEGIN
    DELETE t FROM `ModelLayer` t
    WHERE t.`ModelID` = Original_ModelID AND t.`LayerID` = Original_LayerID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelLayer_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelLayer_delete_ByID(IN ModelID INT, IN LayerID INT)
BEGIN
    DELETE t FROM `ModelLayer` t
    WHERE t.`ModelID` = ModelID AND t.`LayerID` = LayerID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelLayer_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelLayer_insert(IN ModelID INT, IN LayerID INT, IN LayerThickness DOUBLE, IN Color INT, IN Opacity DOUBLE)
BEGIN
    INSERT INTO `ModelLayer` (`ModelID`, `LayerID`, `LayerThickness`, `Color`, `Opacity`)
    VALUES (ModelID, LayerID, LayerThickness, Color, Opacity);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelLayer_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelLayer_select()
BEGIN
    SELECT t.`ModelID`, t.`LayerID`, t.`LayerThickness`, t.`Color`, t.`Opacity`
    FROM `ModelLayer` t
    ORDER BY t.`ModelID`, t.`LayerID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelLayer_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelLayer_select_ByID(IN ModelID INT, IN LayerID INT)
BEGIN
    SELECT t.`ModelID`, t.`LayerID`, t.`LayerThickness`, t.`Color`, t.`Opacity`
    FROM `ModelLayer` t
    WHERE t.`ModelID` = ModelID AND t.`LayerID` = LayerID
    ORDER BY t.`ModelID`, t.`LayerID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelLayer_select_ByModelID$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelLayer_select_ByModelID(IN ModelID INT)
BEGIN
    SELECT t.`ModelID`, t.`LayerID`, t.`LayerThickness`, t.`Color`, t.`Opacity`
    FROM `ModelLayer` t
    WHERE t.`ModelID` = ModelID
    ORDER BY t.`ModelID`, t.`LayerID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelLayer_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelLayer_update(IN ModelID INT, IN LayerID INT, IN LayerThickness DOUBLE, IN Color INT, IN Opacity DOUBLE, IN Original_ModelID INT, IN Original_LayerID INT)
BEGIN
    UPDATE `ModelLayer` t
    SET t.`ModelID` = ModelID,
        t.`LayerID` = LayerID,
        t.`LayerThickness` = LayerThickness,
        t.`Color` = Color,
        t.`Opacity` = Opacity
    WHERE t.`ModelID` = Original_ModelID AND t.`LayerID` = Original_LayerID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelTerrain_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelTerrain_delete(IN Original_ModelID INT, IN Original_PositionX INT, IN Original_PositionY INT)
BEGIN
    DELETE t FROM `ModelTerrain` t
    WHERE t.`ModelID` = Original_ModelID AND t.`PositionX` = Original_PositionX AND t.`PositionY` = Original_PositionY;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelTerrain_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelTerrain_delete_ByID(IN ModelID INT, IN PositionX INT, IN PositionY INT)
BEGIN
    DELETE t FROM `ModelTerrain` t
    WHERE t.`ModelID` = ModelID AND t.`PositionX` = PositionX AND t.`PositionY` = PositionY;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelTerrain_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelTerrain_insert(IN ModelID INT, IN PositionX INT, IN PositionY INT, IN Height DOUBLE, IN CellsNumber INT)
BEGIN
    INSERT INTO `ModelTerrain` (`ModelID`, `PositionX`, `PositionY`, `Height`, `CellsNumber`)
    VALUES (ModelID, PositionX, PositionY, Height, CellsNumber);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelTerrain_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelTerrain_select()
BEGIN
    SELECT t.`ModelID`, t.`PositionX`, t.`PositionY`, t.`Height`, t.`CellsNumber`
    FROM `ModelTerrain` t
    ORDER BY t.`ModelID`, t.`PositionX`, t.`PositionY`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelTerrain_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelTerrain_select_ByID(IN ModelID INT, IN PositionX INT, IN PositionY INT)
BEGIN
    SELECT t.`ModelID`, t.`PositionX`, t.`PositionY`, t.`Height`, t.`CellsNumber`
    FROM `ModelTerrain` t
    WHERE t.`ModelID` = ModelID AND t.`PositionX` = PositionX AND t.`PositionY` = PositionY
    ORDER BY t.`ModelID`, t.`PositionX`, t.`PositionY`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelTerrain_select_ByModelID$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelTerrain_select_ByModelID(IN ModelID INT)
BEGIN
    SELECT t.`ModelID`, t.`PositionX`, t.`PositionY`, t.`Height`, t.`CellsNumber`
    FROM `ModelTerrain` t
    WHERE t.`ModelID` = ModelID
    ORDER BY t.`ModelID`, t.`PositionX`, t.`PositionY`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelTerrain_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelTerrain_update(IN ModelID INT, IN PositionX INT, IN PositionY INT, IN Height DOUBLE, IN CellsNumber INT, IN Original_ModelID INT, IN Original_PositionX INT, IN Original_PositionY INT)
BEGIN
    UPDATE `ModelTerrain` t
    SET t.`ModelID` = ModelID,
        t.`PositionX` = PositionX,
        t.`PositionY` = PositionY,
        t.`Height` = Height,
        t.`CellsNumber` = CellsNumber
    WHERE t.`ModelID` = Original_ModelID AND t.`PositionX` = Original_PositionX AND t.`PositionY` = Original_PositionY;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelCell_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelCell_delete(IN Original_ModelID INT, IN Original_CellID INT)
BEGIN
    DELETE t FROM `ModelCell` t
    WHERE t.`ModelID` = Original_ModelID AND t.`CellID` = Original_CellID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelCell_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelCell_delete_ByID(IN ModelID INT, IN CellID INT)
BEGIN
    DELETE t FROM `ModelCell` t
    WHERE t.`ModelID` = ModelID AND t.`CellID` = CellID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelCell_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelCell_insert(IN ModelID INT, IN CellID INT, IN PositionX INT, IN PositionY INT, IN PositionZ INT, IN CellTypeID INT, IN FillingOrder INT, IN LCSTypeID INT, IN RunOffDirection VARCHAR(1), IN RunOffManagement VARCHAR(2), IN LRSOperationTypeID INT, IN LRSClosureTypeID INT)
BEGIN
    INSERT INTO `ModelCell` (`ModelID`, `CellID`, `PositionX`, `PositionY`, `PositionZ`, `CellTypeID`, `FillingOrder`, `LCSTypeID`, `RunOffDirection`, `RunOffManagement`, `LRSOperationTypeID`, `LRSClosureTypeID`)
    VALUES (ModelID, CellID, PositionX, PositionY, PositionZ, CellTypeID, FillingOrder, LCSTypeID, RunOffDirection, RunOffManagement, LRSOperationTypeID, LRSClosureTypeID);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelCell_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelCell_select()
BEGIN
    SELECT t.`ModelID`, t.`CellID`, t.`PositionX`, t.`PositionY`, t.`PositionZ`, t.`CellTypeID`, t.`FillingOrder`, t.`LCSTypeID`, t.`RunOffDirection`, t.`RunOffManagement`, t.`LRSOperationTypeID`, t.`LRSClosureTypeID`
    FROM `ModelCell` t
    ORDER BY t.`ModelID`, t.`CellID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelCell_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelCell_select_ByID(IN ModelID INT, IN CellID INT)
BEGIN
    SELECT t.`ModelID`, t.`CellID`, t.`PositionX`, t.`PositionY`, t.`PositionZ`, t.`CellTypeID`, t.`FillingOrder`, t.`LCSTypeID`, t.`RunOffDirection`, t.`RunOffManagement`, t.`LRSOperationTypeID`, t.`LRSClosureTypeID`
    FROM `ModelCell` t
    WHERE t.`ModelID` = ModelID AND t.`CellID` = CellID
    ORDER BY t.`ModelID`, t.`CellID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelCell_select_ByModelID$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelCell_select_ByModelID(IN ModelID INT)
BEGIN
    SELECT t.`ModelID`, t.`CellID`, t.`PositionX`, t.`PositionY`, t.`PositionZ`, t.`CellTypeID`, t.`FillingOrder`, t.`LCSTypeID`, t.`RunOffDirection`, t.`RunOffManagement`, t.`LRSOperationTypeID`, t.`LRSClosureTypeID`
    FROM `ModelCell` t
    WHERE t.`ModelID` = ModelID
    ORDER BY t.`ModelID`, t.`CellID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelCell_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelCell_update(IN ModelID INT, IN CellID INT, IN PositionX INT, IN PositionY INT, IN PositionZ INT, IN CellTypeID INT, IN FillingOrder INT, IN LCSTypeID INT, IN RunOffDirection VARCHAR(1), IN RunOffManagement VARCHAR(2), IN LRSOperationTypeID INT, IN LRSClosureTypeID INT, IN Original_ModelID INT, IN Original_CellID INT)
BEGIN
    UPDATE `ModelCell` t
    SET t.`ModelID` = ModelID,
        t.`CellID` = CellID,
        t.`PositionX` = PositionX,
        t.`PositionY` = PositionY,
        t.`PositionZ` = PositionZ,
        t.`CellTypeID` = CellTypeID,
        t.`FillingOrder` = FillingOrder,
        t.`LCSTypeID` = LCSTypeID,
        t.`RunOffDirection` = RunOffDirection,
        t.`RunOffManagement` = RunOffManagement,
        t.`LRSOperationTypeID` = LRSOperationTypeID,
        t.`LRSClosureTypeID` = LRSClosureTypeID
    WHERE t.`ModelID` = Original_ModelID AND t.`CellID` = Original_CellID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelView_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelView_delete(IN Original_ModelID INT, IN Original_ViewID INT)
BEGIN
    DELETE t FROM `ModelView` t
    WHERE t.`ModelID` = Original_ModelID AND t.`ViewID` = Original_ViewID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelView_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelView_insert(IN ModelID INT, IN ViewID INT, IN Name VARCHAR(50), IN CameraScaleCenterX DOUBLE, IN CameraScaleCenterY DOUBLE, IN CameraScaleCenterZ DOUBLE, IN CameraScaleX DOUBLE, IN CameraScaleY DOUBLE, IN CameraScaleZ DOUBLE, IN CameraRotateAxisX DOUBLE, IN CameraRotateAxisY DOUBLE, IN CameraRotateAxisZ DOUBLE, IN CameraRotateAngle DOUBLE, IN CameraTranslateX DOUBLE, IN CameraTranslateY DOUBLE, IN CameraTranslateZ DOUBLE, IN ModelScaleFactorZ DOUBLE, IN IsBaseImageVisible TINYINT UNSIGNED, IN IsFloorVisible TINYINT UNSIGNED, IN IsTerrainVisible TINYINT UNSIGNED, IN IsCellVisible TINYINT UNSIGNED, IN FloorSeparatorPercentage DOUBLE, IN TerrainSeparatorPercentage DOUBLE, IN CellSeparatorPercentage DOUBLE, IN BaseImageOpacity DOUBLE, IN BaseImageLayer INT, IN IsTerrainAltitudeColorVisible TINYINT UNSIGNED, IN IsCellAltitudeColorVisible TINYINT UNSIGNED, IN IsCellFillingOrderVisible TINYINT UNSIGNED, IN IsCellTypeColorVisible TINYINT UNSIGNED, IN IsCellTypeImageVisible TINYINT UNSIGNED, IN IsCellLCSTypeColorVisible TINYINT UNSIGNED, IN IsCellLCSTypeImageVisible TINYINT UNSIGNED, IN IsCellRunOffDirectionColorVisible TINYINT UNSIGNED, IN IsCellRunOffDirectionImageVisible TINYINT UNSIGNED, IN IsCellRunOffManagementColorVisible TINYINT UNSIGNED, IN IsCellRunOffManagementImageVisible TINYINT UNSIGNED, IN IsCellLRSOperationTypeColorVisible TINYINT UNSIGNED, IN IsCellLRSOperationTypeImageVisible TINYINT UNSIGNED, IN IsCellLRSClosureTypeColorVisible TINYINT UNSIGNED, IN IsCellLRSClosureTypeImageVisible TINYINT UNSIGNED)
BEGIN
    INSERT INTO `ModelView` (`ModelID`, `ViewID`, `Name`, `CameraScaleCenterX`, `CameraScaleCenterY`, `CameraScaleCenterZ`, `CameraScaleX`, `CameraScaleY`, `CameraScaleZ`, `CameraRotateAxisX`, `CameraRotateAxisY`, `CameraRotateAxisZ`, `CameraRotateAngle`, `CameraTranslateX`, `CameraTranslateY`, `CameraTranslateZ`, `ModelScaleFactorZ`, `IsBaseImageVisible`, `IsFloorVisible`, `IsTerrainVisible`, `IsCellVisible`, `FloorSeparatorPercentage`, `TerrainSeparatorPercentage`, `CellSeparatorPercentage`, `BaseImageOpacity`, `BaseImageLayer`, `IsTerrainAltitudeColorVisible`, `IsCellAltitudeColorVisible`, `IsCellFillingOrderVisible`, `IsCellTypeColorVisible`, `IsCellTypeImageVisible`, `IsCellLCSTypeColorVisible`, `IsCellLCSTypeImageVisible`, `IsCellRunOffDirectionColorVisible`, `IsCellRunOffDirectionImageVisible`, `IsCellRunOffManagementColorVisible`, `IsCellRunOffManagementImageVisible`, `IsCellLRSOperationTypeColorVisible`, `IsCellLRSOperationTypeImageVisible`, `IsCellLRSClosureTypeColorVisible`, `IsCellLRSClosureTypeImageVisible`)
    VALUES (ModelID, ViewID, Name, CameraScaleCenterX, CameraScaleCenterY, CameraScaleCenterZ, CameraScaleX, CameraScaleY, CameraScaleZ, CameraRotateAxisX, CameraRotateAxisY, CameraRotateAxisZ, CameraRotateAngle, CameraTranslateX, CameraTranslateY, CameraTranslateZ, ModelScaleFactorZ, IsBaseImageVisible, IsFloorVisible, IsTerrainVisible, IsCellVisible, FloorSeparatorPercentage, TerrainSeparatorPercentage, CellSeparatorPercentage, BaseImageOpacity, BaseImageLayer, IsTerrainAltitudeColorVisible, IsCellAltitudeColorVisible, IsCellFillingOrderVisible, IsCellTypeColorVisible, IsCellTypeImageVisible, IsCellLCSTypeColorVisible, IsCellLCSTypeImageVisible, IsCellRunOffDirectionColorVisible, IsCellRunOffDirectionImageVisible, IsCellRunOffManagementColorVisible, IsCellRunOffManagementImageVisible, IsCellLRSOperationTypeColorVisible, IsCellLRSOperationTypeImageVisible, IsCellLRSClosureTypeColorVisible, IsCellLRSClosureTypeImageVisible);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelView_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelView_select()
BEGIN
    SELECT t.`ModelID`, t.`ViewID`, t.`Name`, t.`CameraScaleCenterX`, t.`CameraScaleCenterY`, t.`CameraScaleCenterZ`, t.`CameraScaleX`, t.`CameraScaleY`, t.`CameraScaleZ`, t.`CameraRotateAxisX`, t.`CameraRotateAxisY`, t.`CameraRotateAxisZ`, t.`CameraRotateAngle`, t.`CameraTranslateX`, t.`CameraTranslateY`, t.`CameraTranslateZ`, t.`ModelScaleFactorZ`, t.`IsBaseImageVisible`, t.`IsFloorVisible`, t.`IsTerrainVisible`, t.`IsCellVisible`, t.`FloorSeparatorPercentage`, t.`TerrainSeparatorPercentage`, t.`CellSeparatorPercentage`, t.`BaseImageOpacity`, t.`BaseImageLayer`, t.`IsTerrainAltitudeColorVisible`, t.`IsCellAltitudeColorVisible`, t.`IsCellFillingOrderVisible`, t.`IsCellTypeColorVisible`, t.`IsCellTypeImageVisible`, t.`IsCellLCSTypeColorVisible`, t.`IsCellLCSTypeImageVisible`, t.`IsCellRunOffDirectionColorVisible`, t.`IsCellRunOffDirectionImageVisible`, t.`IsCellRunOffManagementColorVisible`, t.`IsCellRunOffManagementImageVisible`, t.`IsCellLRSOperationTypeColorVisible`, t.`IsCellLRSOperationTypeImageVisible`, t.`IsCellLRSClosureTypeColorVisible`, t.`IsCellLRSClosureTypeImageVisible`
    FROM `ModelView` t
    ORDER BY t.`ModelID`, t.`ViewID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelView_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelView_update(IN ModelID INT, IN ViewID INT, IN Name VARCHAR(50), IN CameraScaleCenterX DOUBLE, IN CameraScaleCenterY DOUBLE, IN CameraScaleCenterZ DOUBLE, IN CameraScaleX DOUBLE, IN CameraScaleY DOUBLE, IN CameraScaleZ DOUBLE, IN CameraRotateAxisX DOUBLE, IN CameraRotateAxisY DOUBLE, IN CameraRotateAxisZ DOUBLE, IN CameraRotateAngle DOUBLE, IN CameraTranslateX DOUBLE, IN CameraTranslateY DOUBLE, IN CameraTranslateZ DOUBLE, IN ModelScaleFactorZ DOUBLE, IN IsBaseImageVisible TINYINT UNSIGNED, IN IsFloorVisible TINYINT UNSIGNED, IN IsTerrainVisible TINYINT UNSIGNED, IN IsCellVisible TINYINT UNSIGNED, IN FloorSeparatorPercentage DOUBLE, IN TerrainSeparatorPercentage DOUBLE, IN CellSeparatorPercentage DOUBLE, IN BaseImageOpacity DOUBLE, IN BaseImageLayer INT, IN IsTerrainAltitudeColorVisible TINYINT UNSIGNED, IN IsCellAltitudeColorVisible TINYINT UNSIGNED, IN IsCellFillingOrderVisible TINYINT UNSIGNED, IN IsCellTypeColorVisible TINYINT UNSIGNED, IN IsCellTypeImageVisible TINYINT UNSIGNED, IN IsCellLCSTypeColorVisible TINYINT UNSIGNED, IN IsCellLCSTypeImageVisible TINYINT UNSIGNED, IN IsCellRunOffDirectionColorVisible TINYINT UNSIGNED, IN IsCellRunOffDirectionImageVisible TINYINT UNSIGNED, IN IsCellRunOffManagementColorVisible TINYINT UNSIGNED, IN IsCellRunOffManagementImageVisible TINYINT UNSIGNED, IN IsCellLRSOperationTypeColorVisible TINYINT UNSIGNED, IN IsCellLRSOperationTypeImageVisible TINYINT UNSIGNED, IN IsCellLRSClosureTypeColorVisible TINYINT UNSIGNED, IN IsCellLRSClosureTypeImageVisible TINYINT UNSIGNED, IN Original_ModelID INT, IN Original_ViewID INT)
BEGIN
    UPDATE `ModelView` t
    SET t.`ModelID` = ModelID,
        t.`ViewID` = ViewID,
        t.`Name` = Name,
        t.`CameraScaleCenterX` = CameraScaleCenterX,
        t.`CameraScaleCenterY` = CameraScaleCenterY,
        t.`CameraScaleCenterZ` = CameraScaleCenterZ,
        t.`CameraScaleX` = CameraScaleX,
        t.`CameraScaleY` = CameraScaleY,
        t.`CameraScaleZ` = CameraScaleZ,
        t.`CameraRotateAxisX` = CameraRotateAxisX,
        t.`CameraRotateAxisY` = CameraRotateAxisY,
        t.`CameraRotateAxisZ` = CameraRotateAxisZ,
        t.`CameraRotateAngle` = CameraRotateAngle,
        t.`CameraTranslateX` = CameraTranslateX,
        t.`CameraTranslateY` = CameraTranslateY,
        t.`CameraTranslateZ` = CameraTranslateZ,
        t.`ModelScaleFactorZ` = ModelScaleFactorZ,
        t.`IsBaseImageVisible` = IsBaseImageVisible,
        t.`IsFloorVisible` = IsFloorVisible,
        t.`IsTerrainVisible` = IsTerrainVisible,
        t.`IsCellVisible` = IsCellVisible,
        t.`FloorSeparatorPercentage` = FloorSeparatorPercentage,
        t.`TerrainSeparatorPercentage` = TerrainSeparatorPercentage,
        t.`CellSeparatorPercentage` = CellSeparatorPercentage,
        t.`BaseImageOpacity` = BaseImageOpacity,
        t.`BaseImageLayer` = BaseImageLayer,
        t.`IsTerrainAltitudeColorVisible` = IsTerrainAltitudeColorVisible,
        t.`IsCellAltitudeColorVisible` = IsCellAltitudeColorVisible,
        t.`IsCellFillingOrderVisible` = IsCellFillingOrderVisible,
        t.`IsCellTypeColorVisible` = IsCellTypeColorVisible,
        t.`IsCellTypeImageVisible` = IsCellTypeImageVisible,
        t.`IsCellLCSTypeColorVisible` = IsCellLCSTypeColorVisible,
        t.`IsCellLCSTypeImageVisible` = IsCellLCSTypeImageVisible,
        t.`IsCellRunOffDirectionColorVisible` = IsCellRunOffDirectionColorVisible,
        t.`IsCellRunOffDirectionImageVisible` = IsCellRunOffDirectionImageVisible,
        t.`IsCellRunOffManagementColorVisible` = IsCellRunOffManagementColorVisible,
        t.`IsCellRunOffManagementImageVisible` = IsCellRunOffManagementImageVisible,
        t.`IsCellLRSOperationTypeColorVisible` = IsCellLRSOperationTypeColorVisible,
        t.`IsCellLRSOperationTypeImageVisible` = IsCellLRSOperationTypeImageVisible,
        t.`IsCellLRSClosureTypeColorVisible` = IsCellLRSClosureTypeColorVisible,
        t.`IsCellLRSClosureTypeImageVisible` = IsCellLRSClosureTypeImageVisible
    WHERE t.`ModelID` = Original_ModelID AND t.`ViewID` = Original_ViewID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelViewColumnVisibility_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelViewColumnVisibility_delete(IN Original_ModelID INT, IN Original_ViewID INT, IN Original_PositionX INT, IN Original_PositionY INT)
BEGIN
    DELETE t FROM `ModelViewColumnVisibility` t
    WHERE t.`ModelID` = Original_ModelID AND t.`ViewID` = Original_ViewID AND t.`PositionX` = Original_PositionX AND t.`PositionY` = Original_PositionY;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelViewColumnVisibility_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelViewColumnVisibility_insert(IN ModelID INT, IN ViewID INT, IN PositionX INT, IN PositionY INT, IN Visible TINYINT UNSIGNED)
BEGIN
    INSERT INTO `ModelViewColumnVisibility` (`ModelID`, `ViewID`, `PositionX`, `PositionY`, `Visible`)
    VALUES (ModelID, ViewID, PositionX, PositionY, Visible);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelViewColumnVisibility_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelViewColumnVisibility_select()
BEGIN
    SELECT t.`ModelID`, t.`ViewID`, t.`PositionX`, t.`PositionY`, t.`Visible`
    FROM `ModelViewColumnVisibility` t
    ORDER BY t.`ModelID`, t.`ViewID`, t.`PositionX`, t.`PositionY`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelViewColumnVisibility_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelViewColumnVisibility_update(IN ModelID INT, IN ViewID INT, IN PositionX INT, IN PositionY INT, IN Visible TINYINT UNSIGNED, IN Original_ModelID INT, IN Original_ViewID INT, IN Original_PositionX INT, IN Original_PositionY INT)
BEGIN
    UPDATE `ModelViewColumnVisibility` t
    SET t.`ModelID` = ModelID,
        t.`ViewID` = ViewID,
        t.`PositionX` = PositionX,
        t.`PositionY` = PositionY,
        t.`Visible` = Visible
    WHERE t.`ModelID` = Original_ModelID AND t.`ViewID` = Original_ViewID AND t.`PositionX` = Original_PositionX AND t.`PositionY` = Original_PositionY;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelViewLayerVisibility_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelViewLayerVisibility_delete(IN Original_ModelID INT, IN Original_ViewID INT, IN Original_Layer INT)
BEGIN
    DELETE t FROM `ModelViewLayerVisibility` t
    WHERE t.`ModelID` = Original_ModelID AND t.`ViewID` = Original_ViewID AND t.`Layer` = Original_Layer;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelViewLayerVisibility_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelViewLayerVisibility_insert(IN ModelID INT, IN ViewID INT, IN Layer INT, IN Visible TINYINT UNSIGNED)
BEGIN
    INSERT INTO `ModelViewLayerVisibility` (`ModelID`, `ViewID`, `Layer`, `Visible`)
    VALUES (ModelID, ViewID, Layer, Visible);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelViewLayerVisibility_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelViewLayerVisibility_select()
BEGIN
    SELECT t.`ModelID`, t.`ViewID`, t.`Layer`, t.`Visible`
    FROM `ModelViewLayerVisibility` t
    ORDER BY t.`ModelID`, t.`ViewID`, t.`Layer`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelViewLayerVisibility_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelViewLayerVisibility_update(IN ModelID INT, IN ViewID INT, IN Layer INT, IN Visible TINYINT UNSIGNED, IN Original_ModelID INT, IN Original_ViewID INT, IN Original_Layer INT)
BEGIN
    UPDATE `ModelViewLayerVisibility` t
    SET t.`ModelID` = ModelID,
        t.`ViewID` = ViewID,
        t.`Layer` = Layer,
        t.`Visible` = Visible
    WHERE t.`ModelID` = Original_ModelID AND t.`ViewID` = Original_ViewID AND t.`Layer` = Original_Layer;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulation_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulation_delete(IN Original_ModelID INT, IN Original_SimulationID INT)
BEGIN
    DELETE t FROM `ModelSimulation` t
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulation_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulation_delete_ByID(IN ModelID INT, IN SimulationID INT)
BEGIN
    -- Traces and results go with it (ON DELETE CASCADE).
    DELETE t FROM `ModelSimulation` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulation_delete_SimulationDataByID$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulation_delete_SimulationDataByID(IN ModelID INT, IN SimulationID INT)
BEGIN
    -- Clears the results and keeps the simulation and its traced cells; the day and cell children cascade.
    DELETE t FROM `ModelSimulationDay` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID;
    DELETE t FROM `ModelSimulationCell` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulation_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulation_insert(IN ModelID INT, IN SimulationID INT, IN Name VARCHAR(50), IN Description VARCHAR(255), IN MeteorologicalModelID INT, IN WasteModelID INT, IN WasteSimulationID INT, IN BaseSimulationID INT, IN InitialDate DATETIME(3), IN FinalDate DATETIME(3), IN IsSimulated TINYINT UNSIGNED, IN DaysTraceInterval INT, IN DaysSaveInterval INT, IN TraceDay TINYINT UNSIGNED, IN TraceDayLCS TINYINT UNSIGNED, IN TraceDayStream TINYINT UNSIGNED, IN TraceDayCell TINYINT UNSIGNED, IN TraceDayCellStream TINYINT UNSIGNED, IN EvaluateSurfaceWater TINYINT UNSIGNED, IN EvaluateVerticalFlow TINYINT UNSIGNED, IN EvaluateHorizontalFlow TINYINT UNSIGNED, IN EvaluateBiodegradation TINYINT UNSIGNED, IN LeachateStorageModelID INT, IN EvaluateLeachateStorage TINYINT UNSIGNED, IN EvaluateRecirculation TINYINT UNSIGNED, IN EvaluateSettlement TINYINT UNSIGNED)
BEGIN
    INSERT INTO `ModelSimulation` (`ModelID`, `SimulationID`, `Name`, `Description`, `MeteorologicalModelID`, `WasteModelID`, `WasteSimulationID`, `BaseSimulationID`, `InitialDate`, `FinalDate`, `IsSimulated`, `DaysTraceInterval`, `DaysSaveInterval`, `TraceDay`, `TraceDayLCS`, `TraceDayStream`, `TraceDayCell`, `TraceDayCellStream`, `EvaluateSurfaceWater`, `EvaluateVerticalFlow`, `EvaluateHorizontalFlow`, `EvaluateBiodegradation`, `LeachateStorageModelID`, `EvaluateLeachateStorage`, `EvaluateRecirculation`, `EvaluateSettlement`)
    VALUES (ModelID, SimulationID, Name, Description, MeteorologicalModelID, WasteModelID, WasteSimulationID, BaseSimulationID, InitialDate, FinalDate, IsSimulated, DaysTraceInterval, DaysSaveInterval, TraceDay, TraceDayLCS, TraceDayStream, TraceDayCell, TraceDayCellStream, EvaluateSurfaceWater, EvaluateVerticalFlow, EvaluateHorizontalFlow, EvaluateBiodegradation, LeachateStorageModelID, EvaluateLeachateStorage, EvaluateRecirculation, EvaluateSettlement);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulation_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulation_select(IN ModelID INT, IN SimulationID INT)
BEGIN
    SELECT t.`ModelID`, t.`SimulationID`, t.`Name`, t.`Description`, t.`MeteorologicalModelID`, t.`WasteModelID`, t.`WasteSimulationID`, t.`BaseSimulationID`, t.`InitialDate`, t.`FinalDate`, t.`IsSimulated`, t.`DaysTraceInterval`, t.`DaysSaveInterval`, t.`TraceDay`, t.`TraceDayLCS`, t.`TraceDayStream`, t.`TraceDayCell`, t.`TraceDayCellStream`, t.`EvaluateSurfaceWater`, t.`EvaluateVerticalFlow`, t.`EvaluateHorizontalFlow`, t.`EvaluateBiodegradation`, t.`LeachateStorageModelID`, t.`EvaluateLeachateStorage`, t.`EvaluateRecirculation`, t.`EvaluateSettlement`
    FROM `ModelSimulation` t
    WHERE (ModelID IS NULL OR t.`ModelID` = ModelID) AND (SimulationID IS NULL OR t.`SimulationID` = SimulationID)
    ORDER BY t.`ModelID`, t.`SimulationID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulation_select_FinalDataByID$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulation_select_FinalDataByID(IN ModelID INT, IN SimulationID INT)
BEGIN
    -- The final state: the cell tables (which hold the state at the end of the run) and the last simulated day.
    SELECT t.`ModelID`, t.`SimulationID`, t.`Name`, t.`Description`, t.`MeteorologicalModelID`, t.`WasteModelID`, t.`WasteSimulationID`, t.`BaseSimulationID`, t.`InitialDate`, t.`FinalDate`, t.`IsSimulated`, t.`DaysTraceInterval`, t.`DaysSaveInterval`, t.`TraceDay`, t.`TraceDayLCS`, t.`TraceDayStream`, t.`TraceDayCell`, t.`TraceDayCellStream`, t.`EvaluateSurfaceWater`, t.`EvaluateVerticalFlow`, t.`EvaluateHorizontalFlow`, t.`EvaluateBiodegradation`, t.`LeachateStorageModelID`, t.`EvaluateLeachateStorage`, t.`EvaluateRecirculation`, t.`EvaluateSettlement`
    FROM `ModelSimulation` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
    ORDER BY t.`ModelID`, t.`SimulationID`;
    SELECT t.`ModelID`, t.`SimulationID`, t.`CellID`, t.`FilledDate`, t.`TotalDryWeight`, t.`WasteDryWeight`, t.`CoverDryWeight`, t.`BottonElevation`, t.`TopElevation`, t.`SurfaceWaterDepth`, t.`CoverVHydraulicConductivity`, t.`WasteVHydraulicConductivity`, t.`WasteHHydraulicConductivity`, t.`SaturationMoisture`, t.`MoistureContent`, t.`CoverMoistureContent`, t.`ResidualMoisture`, t.`MinimumMoisture`, t.`VerticalFlowModel`, t.`MoistureCurveValue`, t.`VerticalFlowTime`, t.`MaximumGradientTime`, t.`MaximumSaturationThickness`, t.`Beta`, t.`SaturationElevation`, t.`PreferentialVerticalFlowTime`, t.`PreferentialMaximumGradientTime`, t.`PreferentialMaximumSaturationThickness`, t.`PreferentialBeta`, t.`PreferentialSaturationElevation`, t.`ConsumedWater`, t.`Methane`, t.`CarbonDioxide`, t.`Hydrogen`, t.`Oxygen`, t.`Nitrogen`, t.`PrimarySettlement`, t.`RemainingPrimarySettlement`, t.`SecondarySettlement`, t.`RemainingSecondarySettlement`, t.`AverageOverloadPressure`, t.`SolidDensity`, t.`ApparentSpecificWeight`, t.`Temperature`, t.`ThermalConductivity`, t.`CapacityMoisture`, t.`CoverResidualMoisture`, t.`CoverCapacityMoisture`, t.`CoverSaturationMoisture`, t.`AccesibilityFactor`, t.`DraggingFactor`, t.`TotalThickness`, t.`WasteThickness`, t.`MaximumAverageOverloadPressure`, t.`PreferentialChanelsFraction`, t.`IsDrainFull`
    FROM `ModelSimulationCell` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`CellID`;
    SELECT t.`ModelID`, t.`SimulationID`, t.`CellID`, t.`WasteElementID`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`NonBiodegradable`, t.`NonAccesible`
    FROM `ModelSimulationCellElement` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`CellID`, t.`WasteElementID`;
    SELECT t.`ModelID`, t.`SimulationID`, t.`CellID`, t.`LeachateComponentID`, t.`Value`
    FROM `ModelSimulationCellComponent` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`CellID`, t.`LeachateComponentID`;
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`TotalPrecipitationHeight`, t.`TotalPrecipitationVolume`, t.`Infiltration`, t.`ConnectedRunoff`, t.`NonConnectedRunoff`, t.`EvaporatedPrecipitation`, t.`EvaporatedSurfaceWater`, t.`EvaporatedSubsurfaceWater`, t.`TotalSurfaceWater`, t.`TotalLandfillMoistureContent`, t.`MaximumLandfillMoistureContent`, t.`ConsumedWater`, t.`ReleasedMethane`, t.`ReleasedCarbonDioxide`, t.`ReleasedHydrogen`, t.`ReleasedOxygen`, t.`ReleasedNitrogen`, t.`AveragePrimarySettlement`, t.`AverageSecondarySettlement`, t.`LandfillVolume`, t.`ExtraVolume`, t.`AverageTemperature`, t.`GeneratedMethane`, t.`GeneratedCarbonDioxide`, t.`GeneratedHydrogen`, t.`Absorption`
    FROM `ModelSimulationDay` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
      AND t.`DayID` = (SELECT MAX(x.`DayID`) FROM `ModelSimulationDay` x WHERE x.`ModelID` = ModelID AND x.`SimulationID` = SimulationID)
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`;
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`LeachateStreamID`, t.`Volume`, t.`COD`, t.`BOD`, t.`Temperature`
    FROM `ModelSimulationDayStream` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
      AND t.`DayID` = (SELECT MAX(x.`DayID`) FROM `ModelSimulationDay` x WHERE x.`ModelID` = ModelID AND x.`SimulationID` = SimulationID)
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`LeachateStreamID`;
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`LeachateStreamID`, t.`LeachateComponentID`, t.`Value`, t.`Decanted`, t.`Degraded`
    FROM `ModelSimulationDayStreamComponent` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
      AND t.`DayID` = (SELECT MAX(x.`DayID`) FROM `ModelSimulationDay` x WHERE x.`ModelID` = ModelID AND x.`SimulationID` = SimulationID)
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`LeachateStreamID`, t.`LeachateComponentID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulation_select_FullDataByID$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulation_select_FullDataByID(IN ModelID INT, IN SimulationID INT)
BEGIN
    SELECT t.`ModelID`, t.`SimulationID`, t.`Name`, t.`Description`, t.`MeteorologicalModelID`, t.`WasteModelID`, t.`WasteSimulationID`, t.`BaseSimulationID`, t.`InitialDate`, t.`FinalDate`, t.`IsSimulated`, t.`DaysTraceInterval`, t.`DaysSaveInterval`, t.`TraceDay`, t.`TraceDayLCS`, t.`TraceDayStream`, t.`TraceDayCell`, t.`TraceDayCellStream`, t.`EvaluateSurfaceWater`, t.`EvaluateVerticalFlow`, t.`EvaluateHorizontalFlow`, t.`EvaluateBiodegradation`, t.`LeachateStorageModelID`, t.`EvaluateLeachateStorage`, t.`EvaluateRecirculation`, t.`EvaluateSettlement`
    FROM `ModelSimulation` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
    ORDER BY t.`ModelID`, t.`SimulationID`;
    SELECT t.`ModelID`, t.`SimulationID`, t.`CellID`
    FROM `ModelSimulationCellTrace` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`CellID`;
    SELECT t.`ModelID`, t.`SimulationID`, t.`CellID`, t.`FilledDate`, t.`TotalDryWeight`, t.`WasteDryWeight`, t.`CoverDryWeight`, t.`BottonElevation`, t.`TopElevation`, t.`SurfaceWaterDepth`, t.`CoverVHydraulicConductivity`, t.`WasteVHydraulicConductivity`, t.`WasteHHydraulicConductivity`, t.`SaturationMoisture`, t.`MoistureContent`, t.`CoverMoistureContent`, t.`ResidualMoisture`, t.`MinimumMoisture`, t.`VerticalFlowModel`, t.`MoistureCurveValue`, t.`VerticalFlowTime`, t.`MaximumGradientTime`, t.`MaximumSaturationThickness`, t.`Beta`, t.`SaturationElevation`, t.`PreferentialVerticalFlowTime`, t.`PreferentialMaximumGradientTime`, t.`PreferentialMaximumSaturationThickness`, t.`PreferentialBeta`, t.`PreferentialSaturationElevation`, t.`ConsumedWater`, t.`Methane`, t.`CarbonDioxide`, t.`Hydrogen`, t.`Oxygen`, t.`Nitrogen`, t.`PrimarySettlement`, t.`RemainingPrimarySettlement`, t.`SecondarySettlement`, t.`RemainingSecondarySettlement`, t.`AverageOverloadPressure`, t.`SolidDensity`, t.`ApparentSpecificWeight`, t.`Temperature`, t.`ThermalConductivity`, t.`CapacityMoisture`, t.`CoverResidualMoisture`, t.`CoverCapacityMoisture`, t.`CoverSaturationMoisture`, t.`AccesibilityFactor`, t.`DraggingFactor`, t.`TotalThickness`, t.`WasteThickness`, t.`MaximumAverageOverloadPressure`, t.`PreferentialChanelsFraction`, t.`IsDrainFull`
    FROM `ModelSimulationCell` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`CellID`;
    SELECT t.`ModelID`, t.`SimulationID`, t.`CellID`, t.`WasteElementID`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`NonBiodegradable`, t.`NonAccesible`
    FROM `ModelSimulationCellElement` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`CellID`, t.`WasteElementID`;
    SELECT t.`ModelID`, t.`SimulationID`, t.`CellID`, t.`LeachateComponentID`, t.`Value`
    FROM `ModelSimulationCellComponent` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`CellID`, t.`LeachateComponentID`;
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`TotalPrecipitationHeight`, t.`TotalPrecipitationVolume`, t.`Infiltration`, t.`ConnectedRunoff`, t.`NonConnectedRunoff`, t.`EvaporatedPrecipitation`, t.`EvaporatedSurfaceWater`, t.`EvaporatedSubsurfaceWater`, t.`TotalSurfaceWater`, t.`TotalLandfillMoistureContent`, t.`MaximumLandfillMoistureContent`, t.`ConsumedWater`, t.`ReleasedMethane`, t.`ReleasedCarbonDioxide`, t.`ReleasedHydrogen`, t.`ReleasedOxygen`, t.`ReleasedNitrogen`, t.`AveragePrimarySettlement`, t.`AverageSecondarySettlement`, t.`LandfillVolume`, t.`ExtraVolume`, t.`AverageTemperature`, t.`GeneratedMethane`, t.`GeneratedCarbonDioxide`, t.`GeneratedHydrogen`, t.`Absorption`
    FROM `ModelSimulationDay` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`;
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`LeachateStreamID`, t.`Volume`, t.`COD`, t.`BOD`, t.`Temperature`
    FROM `ModelSimulationDayStream` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`LeachateStreamID`;
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`LeachateStreamID`, t.`LeachateComponentID`, t.`Value`, t.`Decanted`, t.`Degraded`
    FROM `ModelSimulationDayStreamComponent` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`LeachateStreamID`, t.`LeachateComponentID`;
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`LCSTypeID`, t.`Volume`, t.`COD`, t.`BOD`, t.`Temperature`
    FROM `ModelSimulationDayLCSType` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`LCSTypeID`;
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`LCSTypeID`, t.`LeachateComponentID`, t.`Value`
    FROM `ModelSimulationDayLCSTypeComponent` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`LCSTypeID`, t.`LeachateComponentID`;
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`CellID`, t.`WasteDryWeight`, t.`BottonElevation`, t.`TopElevation`, t.`SurfaceWaterDepth`, t.`SaturationMoisture`, t.`CoverMoistureContent`, t.`MoistureContent`, t.`ResidualMoisture`, t.`MinimumMoisture`, t.`VerticalFlowModel`, t.`MoistureCurveValue`, t.`VerticalFlowTime`, t.`MaximumGradientTime`, t.`MaximumSaturationThickness`, t.`Beta`, t.`SaturationElevation`, t.`PreferentialVerticalFlowTime`, t.`PreferentialMaximumGradientTime`, t.`PreferentialMaximumSaturationThickness`, t.`PreferentialBeta`, t.`PreferentialSaturationElevation`, t.`ConsumedWater`, t.`Methane`, t.`CarbonDioxide`, t.`Hydrogen`, t.`Oxygen`, t.`Nitrogen`, t.`PrimarySettlement`, t.`SecondarySettlement`, t.`AverageOverloadPressure`, t.`ApparentSpecificWeight`, t.`Temperature`, t.`ReleasedMethane`, t.`ReleasedCarbonDioxide`, t.`ReleasedHydrogen`, t.`ReleasedOxygen`, t.`ReleasedNitrogen`, t.`PreferentialChanelsFraction`, t.`WasteHHydraulicConductivity`, t.`WasteVHydraulicConductivity`, t.`GeneratedMethane`, t.`GeneratedCarbonDioxide`, t.`GeneratedHydrogen`, t.`RemainingPrimarySettlement`, t.`RemainingSecondarySettlement`, t.`IsDrainFull`
    FROM `ModelSimulationDayCell` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`CellID`;
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`CellID`, t.`WasteElementID`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`NonBiodegradable`, t.`NonAccesible`
    FROM `ModelSimulationDayCellElement` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`CellID`, t.`WasteElementID`;
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`CellID`, t.`LeachateComponentID`, t.`Value`
    FROM `ModelSimulationDayCellComponent` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`CellID`, t.`LeachateComponentID`;
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`CellID`, t.`LeachateStreamID`, t.`Volume`, t.`COD`, t.`BOD`, t.`Temperature`
    FROM `ModelSimulationDayCellStream` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`CellID`, t.`LeachateStreamID`;
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`CellID`, t.`LeachateStreamID`, t.`LeachateComponentID`, t.`Value`
    FROM `ModelSimulationDayCellStreamComponent` t
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`CellID`, t.`LeachateStreamID`, t.`LeachateComponentID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulation_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulation_update(IN ModelID INT, IN SimulationID INT, IN Name VARCHAR(50), IN Description VARCHAR(255), IN MeteorologicalModelID INT, IN WasteModelID INT, IN WasteSimulationID INT, IN BaseSimulationID INT, IN InitialDate DATETIME(3), IN FinalDate DATETIME(3), IN IsSimulated TINYINT UNSIGNED, IN DaysTraceInterval INT, IN DaysSaveInterval INT, IN TraceDay TINYINT UNSIGNED, IN TraceDayLCS TINYINT UNSIGNED, IN TraceDayStream TINYINT UNSIGNED, IN TraceDayCell TINYINT UNSIGNED, IN TraceDayCellStream TINYINT UNSIGNED, IN EvaluateSurfaceWater TINYINT UNSIGNED, IN EvaluateVerticalFlow TINYINT UNSIGNED, IN EvaluateHorizontalFlow TINYINT UNSIGNED, IN EvaluateBiodegradation TINYINT UNSIGNED, IN LeachateStorageModelID INT, IN EvaluateLeachateStorage TINYINT UNSIGNED, IN EvaluateRecirculation TINYINT UNSIGNED, IN EvaluateSettlement TINYINT UNSIGNED, IN Original_ModelID INT, IN Original_SimulationID INT)
BEGIN
    UPDATE `ModelSimulation` t
    SET t.`ModelID` = ModelID,
        t.`SimulationID` = SimulationID,
        t.`Name` = Name,
        t.`Description` = Description,
        t.`MeteorologicalModelID` = MeteorologicalModelID,
        t.`WasteModelID` = WasteModelID,
        t.`WasteSimulationID` = WasteSimulationID,
        t.`BaseSimulationID` = BaseSimulationID,
        t.`InitialDate` = InitialDate,
        t.`FinalDate` = FinalDate,
        t.`IsSimulated` = IsSimulated,
        t.`DaysTraceInterval` = DaysTraceInterval,
        t.`DaysSaveInterval` = DaysSaveInterval,
        t.`TraceDay` = TraceDay,
        t.`TraceDayLCS` = TraceDayLCS,
        t.`TraceDayStream` = TraceDayStream,
        t.`TraceDayCell` = TraceDayCell,
        t.`TraceDayCellStream` = TraceDayCellStream,
        t.`EvaluateSurfaceWater` = EvaluateSurfaceWater,
        t.`EvaluateVerticalFlow` = EvaluateVerticalFlow,
        t.`EvaluateHorizontalFlow` = EvaluateHorizontalFlow,
        t.`EvaluateBiodegradation` = EvaluateBiodegradation,
        t.`LeachateStorageModelID` = LeachateStorageModelID,
        t.`EvaluateLeachateStorage` = EvaluateLeachateStorage,
        t.`EvaluateRecirculation` = EvaluateRecirculation,
        t.`EvaluateSettlement` = EvaluateSettlement
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationCellTrace_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationCellTrace_delete(IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_CellID INT)
BEGIN
    DELETE t FROM `ModelSimulationCellTrace` t
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`CellID` = Original_CellID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationCellTrace_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationCellTrace_insert(IN ModelID INT, IN SimulationID INT, IN CellID INT)
BEGIN
    INSERT INTO `ModelSimulationCellTrace` (`ModelID`, `SimulationID`, `CellID`)
    VALUES (ModelID, SimulationID, CellID);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationCellTrace_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationCellTrace_select(IN ModelID INT, IN SimulationID INT)
BEGIN
    SELECT t.`ModelID`, t.`SimulationID`, t.`CellID`
    FROM `ModelSimulationCellTrace` t
    WHERE (ModelID IS NULL OR t.`ModelID` = ModelID) AND (SimulationID IS NULL OR t.`SimulationID` = SimulationID)
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`CellID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationCellTrace_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationCellTrace_update(IN ModelID INT, IN SimulationID INT, IN CellID INT, IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_CellID INT)
BEGIN
    UPDATE `ModelSimulationCellTrace` t
    SET t.`ModelID` = ModelID,
        t.`SimulationID` = SimulationID,
        t.`CellID` = CellID
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`CellID` = Original_CellID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationCell_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationCell_delete(IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_CellID INT)
BEGIN
    DELETE t FROM `ModelSimulationCell` t
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`CellID` = Original_CellID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationCell_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationCell_insert(IN ModelID INT, IN SimulationID INT, IN CellID INT, IN FilledDate DATETIME(3), IN TotalDryWeight DOUBLE, IN WasteDryWeight DOUBLE, IN CoverDryWeight DOUBLE, IN BottonElevation DOUBLE, IN TopElevation DOUBLE, IN SurfaceWaterDepth DOUBLE, IN CoverVHydraulicConductivity DOUBLE, IN WasteVHydraulicConductivity DOUBLE, IN WasteHHydraulicConductivity DOUBLE, IN SaturationMoisture DOUBLE, IN MoistureContent DOUBLE, IN CoverMoistureContent DOUBLE, IN ResidualMoisture DOUBLE, IN MinimumMoisture DOUBLE, IN VerticalFlowModel VARCHAR(1), IN MoistureCurveValue DOUBLE, IN VerticalFlowTime DOUBLE, IN MaximumGradientTime DOUBLE, IN MaximumSaturationThickness DOUBLE, IN Beta DOUBLE, IN SaturationElevation DOUBLE, IN PreferentialVerticalFlowTime DOUBLE, IN PreferentialMaximumGradientTime DOUBLE, IN PreferentialMaximumSaturationThickness DOUBLE, IN PreferentialBeta DOUBLE, IN PreferentialSaturationElevation DOUBLE, IN ConsumedWater DOUBLE, IN Methane DOUBLE, IN CarbonDioxide DOUBLE, IN Hydrogen DOUBLE, IN Oxygen DOUBLE, IN Nitrogen DOUBLE, IN PrimarySettlement DOUBLE, IN RemainingPrimarySettlement DOUBLE, IN SecondarySettlement DOUBLE, IN RemainingSecondarySettlement DOUBLE, IN AverageOverloadPressure DOUBLE, IN SolidDensity DOUBLE, IN ApparentSpecificWeight DOUBLE, IN Temperature DOUBLE, IN ThermalConductivity DOUBLE, IN CapacityMoisture DOUBLE, IN CoverResidualMoisture DOUBLE, IN CoverCapacityMoisture DOUBLE, IN CoverSaturationMoisture DOUBLE, IN AccesibilityFactor DOUBLE, IN DraggingFactor DOUBLE, IN TotalThickness DOUBLE, IN WasteThickness DOUBLE, IN MaximumAverageOverloadPressure DOUBLE, IN PreferentialChanelsFraction DOUBLE, IN IsDrainFull TINYINT UNSIGNED)
BEGIN
    INSERT INTO `ModelSimulationCell` (`ModelID`, `SimulationID`, `CellID`, `FilledDate`, `TotalDryWeight`, `WasteDryWeight`, `CoverDryWeight`, `BottonElevation`, `TopElevation`, `SurfaceWaterDepth`, `CoverVHydraulicConductivity`, `WasteVHydraulicConductivity`, `WasteHHydraulicConductivity`, `SaturationMoisture`, `MoistureContent`, `CoverMoistureContent`, `ResidualMoisture`, `MinimumMoisture`, `VerticalFlowModel`, `MoistureCurveValue`, `VerticalFlowTime`, `MaximumGradientTime`, `MaximumSaturationThickness`, `Beta`, `SaturationElevation`, `PreferentialVerticalFlowTime`, `PreferentialMaximumGradientTime`, `PreferentialMaximumSaturationThickness`, `PreferentialBeta`, `PreferentialSaturationElevation`, `ConsumedWater`, `Methane`, `CarbonDioxide`, `Hydrogen`, `Oxygen`, `Nitrogen`, `PrimarySettlement`, `RemainingPrimarySettlement`, `SecondarySettlement`, `RemainingSecondarySettlement`, `AverageOverloadPressure`, `SolidDensity`, `ApparentSpecificWeight`, `Temperature`, `ThermalConductivity`, `CapacityMoisture`, `CoverResidualMoisture`, `CoverCapacityMoisture`, `CoverSaturationMoisture`, `AccesibilityFactor`, `DraggingFactor`, `TotalThickness`, `WasteThickness`, `MaximumAverageOverloadPressure`, `PreferentialChanelsFraction`, `IsDrainFull`)
    VALUES (ModelID, SimulationID, CellID, FilledDate, TotalDryWeight, WasteDryWeight, CoverDryWeight, BottonElevation, TopElevation, SurfaceWaterDepth, CoverVHydraulicConductivity, WasteVHydraulicConductivity, WasteHHydraulicConductivity, SaturationMoisture, MoistureContent, CoverMoistureContent, ResidualMoisture, MinimumMoisture, VerticalFlowModel, MoistureCurveValue, VerticalFlowTime, MaximumGradientTime, MaximumSaturationThickness, Beta, SaturationElevation, PreferentialVerticalFlowTime, PreferentialMaximumGradientTime, PreferentialMaximumSaturationThickness, PreferentialBeta, PreferentialSaturationElevation, ConsumedWater, Methane, CarbonDioxide, Hydrogen, Oxygen, Nitrogen, PrimarySettlement, RemainingPrimarySettlement, SecondarySettlement, RemainingSecondarySettlement, AverageOverloadPressure, SolidDensity, ApparentSpecificWeight, Temperature, ThermalConductivity, CapacityMoisture, CoverResidualMoisture, CoverCapacityMoisture, CoverSaturationMoisture, AccesibilityFactor, DraggingFactor, TotalThickness, WasteThickness, MaximumAverageOverloadPressure, PreferentialChanelsFraction, IsDrainFull);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationCell_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationCell_select(IN ModelID INT, IN SimulationID INT)
BEGIN
    -- The cell's position comes from the model's cell, for the final cells grid.
    SELECT t.`ModelID`, t.`SimulationID`, t.`CellID`, t.`FilledDate`, t.`TotalDryWeight`, t.`WasteDryWeight`, t.`CoverDryWeight`, t.`BottonElevation`, t.`TopElevation`, t.`SurfaceWaterDepth`, t.`CoverVHydraulicConductivity`, t.`WasteVHydraulicConductivity`, t.`WasteHHydraulicConductivity`, t.`SaturationMoisture`, t.`MoistureContent`, t.`CoverMoistureContent`, t.`ResidualMoisture`, t.`MinimumMoisture`, t.`VerticalFlowModel`, t.`MoistureCurveValue`, t.`VerticalFlowTime`, t.`MaximumGradientTime`, t.`MaximumSaturationThickness`, t.`Beta`, t.`SaturationElevation`, t.`PreferentialVerticalFlowTime`, t.`PreferentialMaximumGradientTime`, t.`PreferentialMaximumSaturationThickness`, t.`PreferentialBeta`, t.`PreferentialSaturationElevation`, t.`ConsumedWater`, t.`Methane`, t.`CarbonDioxide`, t.`Hydrogen`, t.`Oxygen`, t.`Nitrogen`, t.`PrimarySettlement`, t.`RemainingPrimarySettlement`, t.`SecondarySettlement`, t.`RemainingSecondarySettlement`, t.`AverageOverloadPressure`, t.`SolidDensity`, t.`ApparentSpecificWeight`, t.`Temperature`, t.`ThermalConductivity`, t.`CapacityMoisture`, t.`CoverResidualMoisture`, t.`CoverCapacityMoisture`, t.`CoverSaturationMoisture`, t.`AccesibilityFactor`, t.`DraggingFactor`, t.`TotalThickness`, t.`WasteThickness`, t.`MaximumAverageOverloadPressure`, t.`PreferentialChanelsFraction`, t.`IsDrainFull`, c.`PositionX`, c.`PositionY`, c.`PositionZ`
    FROM `ModelSimulationCell` t
    LEFT JOIN `ModelCell` c ON c.`ModelID` = t.`ModelID` AND c.`CellID` = t.`CellID`
    WHERE (ModelID IS NULL OR t.`ModelID` = ModelID) AND (SimulationID IS NULL OR t.`SimulationID` = SimulationID)
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`CellID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationCell_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationCell_update(IN ModelID INT, IN SimulationID INT, IN CellID INT, IN FilledDate DATETIME(3), IN TotalDryWeight DOUBLE, IN WasteDryWeight DOUBLE, IN CoverDryWeight DOUBLE, IN BottonElevation DOUBLE, IN TopElevation DOUBLE, IN SurfaceWaterDepth DOUBLE, IN CoverVHydraulicConductivity DOUBLE, IN WasteVHydraulicConductivity DOUBLE, IN WasteHHydraulicConductivity DOUBLE, IN SaturationMoisture DOUBLE, IN MoistureContent DOUBLE, IN CoverMoistureContent DOUBLE, IN ResidualMoisture DOUBLE, IN MinimumMoisture DOUBLE, IN VerticalFlowModel VARCHAR(1), IN MoistureCurveValue DOUBLE, IN VerticalFlowTime DOUBLE, IN MaximumGradientTime DOUBLE, IN MaximumSaturationThickness DOUBLE, IN Beta DOUBLE, IN SaturationElevation DOUBLE, IN PreferentialVerticalFlowTime DOUBLE, IN PreferentialMaximumGradientTime DOUBLE, IN PreferentialMaximumSaturationThickness DOUBLE, IN PreferentialBeta DOUBLE, IN PreferentialSaturationElevation DOUBLE, IN ConsumedWater DOUBLE, IN Methane DOUBLE, IN CarbonDioxide DOUBLE, IN Hydrogen DOUBLE, IN Oxygen DOUBLE, IN Nitrogen DOUBLE, IN PrimarySettlement DOUBLE, IN RemainingPrimarySettlement DOUBLE, IN SecondarySettlement DOUBLE, IN RemainingSecondarySettlement DOUBLE, IN AverageOverloadPressure DOUBLE, IN SolidDensity DOUBLE, IN ApparentSpecificWeight DOUBLE, IN Temperature DOUBLE, IN ThermalConductivity DOUBLE, IN CapacityMoisture DOUBLE, IN CoverResidualMoisture DOUBLE, IN CoverCapacityMoisture DOUBLE, IN CoverSaturationMoisture DOUBLE, IN AccesibilityFactor DOUBLE, IN DraggingFactor DOUBLE, IN TotalThickness DOUBLE, IN WasteThickness DOUBLE, IN MaximumAverageOverloadPressure DOUBLE, IN PreferentialChanelsFraction DOUBLE, IN IsDrainFull TINYINT UNSIGNED, IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_CellID INT)
BEGIN
    UPDATE `ModelSimulationCell` t
    SET t.`ModelID` = ModelID,
        t.`SimulationID` = SimulationID,
        t.`CellID` = CellID,
        t.`FilledDate` = FilledDate,
        t.`TotalDryWeight` = TotalDryWeight,
        t.`WasteDryWeight` = WasteDryWeight,
        t.`CoverDryWeight` = CoverDryWeight,
        t.`BottonElevation` = BottonElevation,
        t.`TopElevation` = TopElevation,
        t.`SurfaceWaterDepth` = SurfaceWaterDepth,
        t.`CoverVHydraulicConductivity` = CoverVHydraulicConductivity,
        t.`WasteVHydraulicConductivity` = WasteVHydraulicConductivity,
        t.`WasteHHydraulicConductivity` = WasteHHydraulicConductivity,
        t.`SaturationMoisture` = SaturationMoisture,
        t.`MoistureContent` = MoistureContent,
        t.`CoverMoistureContent` = CoverMoistureContent,
        t.`ResidualMoisture` = ResidualMoisture,
        t.`MinimumMoisture` = MinimumMoisture,
        t.`VerticalFlowModel` = VerticalFlowModel,
        t.`MoistureCurveValue` = MoistureCurveValue,
        t.`VerticalFlowTime` = VerticalFlowTime,
        t.`MaximumGradientTime` = MaximumGradientTime,
        t.`MaximumSaturationThickness` = MaximumSaturationThickness,
        t.`Beta` = Beta,
        t.`SaturationElevation` = SaturationElevation,
        t.`PreferentialVerticalFlowTime` = PreferentialVerticalFlowTime,
        t.`PreferentialMaximumGradientTime` = PreferentialMaximumGradientTime,
        t.`PreferentialMaximumSaturationThickness` = PreferentialMaximumSaturationThickness,
        t.`PreferentialBeta` = PreferentialBeta,
        t.`PreferentialSaturationElevation` = PreferentialSaturationElevation,
        t.`ConsumedWater` = ConsumedWater,
        t.`Methane` = Methane,
        t.`CarbonDioxide` = CarbonDioxide,
        t.`Hydrogen` = Hydrogen,
        t.`Oxygen` = Oxygen,
        t.`Nitrogen` = Nitrogen,
        t.`PrimarySettlement` = PrimarySettlement,
        t.`RemainingPrimarySettlement` = RemainingPrimarySettlement,
        t.`SecondarySettlement` = SecondarySettlement,
        t.`RemainingSecondarySettlement` = RemainingSecondarySettlement,
        t.`AverageOverloadPressure` = AverageOverloadPressure,
        t.`SolidDensity` = SolidDensity,
        t.`ApparentSpecificWeight` = ApparentSpecificWeight,
        t.`Temperature` = Temperature,
        t.`ThermalConductivity` = ThermalConductivity,
        t.`CapacityMoisture` = CapacityMoisture,
        t.`CoverResidualMoisture` = CoverResidualMoisture,
        t.`CoverCapacityMoisture` = CoverCapacityMoisture,
        t.`CoverSaturationMoisture` = CoverSaturationMoisture,
        t.`AccesibilityFactor` = AccesibilityFactor,
        t.`DraggingFactor` = DraggingFactor,
        t.`TotalThickness` = TotalThickness,
        t.`WasteThickness` = WasteThickness,
        t.`MaximumAverageOverloadPressure` = MaximumAverageOverloadPressure,
        t.`PreferentialChanelsFraction` = PreferentialChanelsFraction,
        t.`IsDrainFull` = IsDrainFull
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`CellID` = Original_CellID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationCellElement_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationCellElement_delete(IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_CellID INT, IN Original_WasteElementID INT)
BEGIN
    DELETE t FROM `ModelSimulationCellElement` t
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`CellID` = Original_CellID AND t.`WasteElementID` = Original_WasteElementID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationCellElement_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationCellElement_insert(IN ModelID INT, IN SimulationID INT, IN CellID INT, IN WasteElementID INT, IN ReadilyBiodegradable DOUBLE, IN SlowlyBiodegradable DOUBLE, IN NonBiodegradable DOUBLE, IN NonAccesible DOUBLE)
BEGIN
    INSERT INTO `ModelSimulationCellElement` (`ModelID`, `SimulationID`, `CellID`, `WasteElementID`, `ReadilyBiodegradable`, `SlowlyBiodegradable`, `NonBiodegradable`, `NonAccesible`)
    VALUES (ModelID, SimulationID, CellID, WasteElementID, ReadilyBiodegradable, SlowlyBiodegradable, NonBiodegradable, NonAccesible);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationCellElement_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationCellElement_select(IN ModelID INT, IN SimulationID INT)
BEGIN
    SELECT t.`ModelID`, t.`SimulationID`, t.`CellID`, t.`WasteElementID`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`NonBiodegradable`, t.`NonAccesible`
    FROM `ModelSimulationCellElement` t
    WHERE (ModelID IS NULL OR t.`ModelID` = ModelID) AND (SimulationID IS NULL OR t.`SimulationID` = SimulationID)
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`CellID`, t.`WasteElementID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationCellElement_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationCellElement_update(IN ModelID INT, IN SimulationID INT, IN CellID INT, IN WasteElementID INT, IN ReadilyBiodegradable DOUBLE, IN SlowlyBiodegradable DOUBLE, IN NonBiodegradable DOUBLE, IN NonAccesible DOUBLE, IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_CellID INT, IN Original_WasteElementID INT)
BEGIN
    UPDATE `ModelSimulationCellElement` t
    SET t.`ModelID` = ModelID,
        t.`SimulationID` = SimulationID,
        t.`CellID` = CellID,
        t.`WasteElementID` = WasteElementID,
        t.`ReadilyBiodegradable` = ReadilyBiodegradable,
        t.`SlowlyBiodegradable` = SlowlyBiodegradable,
        t.`NonBiodegradable` = NonBiodegradable,
        t.`NonAccesible` = NonAccesible
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`CellID` = Original_CellID AND t.`WasteElementID` = Original_WasteElementID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationCellComponent_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationCellComponent_delete(IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_CellID INT, IN Original_LeachateComponentID INT)
BEGIN
    DELETE t FROM `ModelSimulationCellComponent` t
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`CellID` = Original_CellID AND t.`LeachateComponentID` = Original_LeachateComponentID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationCellComponent_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationCellComponent_insert(IN ModelID INT, IN SimulationID INT, IN CellID INT, IN LeachateComponentID INT, IN Value DOUBLE)
BEGIN
    INSERT INTO `ModelSimulationCellComponent` (`ModelID`, `SimulationID`, `CellID`, `LeachateComponentID`, `Value`)
    VALUES (ModelID, SimulationID, CellID, LeachateComponentID, Value);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationCellComponent_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationCellComponent_select(IN ModelID INT, IN SimulationID INT)
BEGIN
    SELECT t.`ModelID`, t.`SimulationID`, t.`CellID`, t.`LeachateComponentID`, t.`Value`
    FROM `ModelSimulationCellComponent` t
    WHERE (ModelID IS NULL OR t.`ModelID` = ModelID) AND (SimulationID IS NULL OR t.`SimulationID` = SimulationID)
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`CellID`, t.`LeachateComponentID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationCellComponent_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationCellComponent_update(IN ModelID INT, IN SimulationID INT, IN CellID INT, IN LeachateComponentID INT, IN Value DOUBLE, IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_CellID INT, IN Original_LeachateComponentID INT)
BEGIN
    UPDATE `ModelSimulationCellComponent` t
    SET t.`ModelID` = ModelID,
        t.`SimulationID` = SimulationID,
        t.`CellID` = CellID,
        t.`LeachateComponentID` = LeachateComponentID,
        t.`Value` = Value
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`CellID` = Original_CellID AND t.`LeachateComponentID` = Original_LeachateComponentID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDay_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDay_delete(IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_DayID DATETIME(3))
BEGIN
    DELETE t FROM `ModelSimulationDay` t
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`DayID` = Original_DayID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDay_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDay_insert(IN ModelID INT, IN SimulationID INT, IN DayID DATETIME(3), IN TotalPrecipitationHeight DOUBLE, IN TotalPrecipitationVolume DOUBLE, IN Infiltration DOUBLE, IN ConnectedRunoff DOUBLE, IN NonConnectedRunoff DOUBLE, IN EvaporatedPrecipitation DOUBLE, IN EvaporatedSurfaceWater DOUBLE, IN EvaporatedSubsurfaceWater DOUBLE, IN TotalSurfaceWater DOUBLE, IN TotalLandfillMoistureContent DOUBLE, IN MaximumLandfillMoistureContent DOUBLE, IN ConsumedWater DOUBLE, IN ReleasedMethane DOUBLE, IN ReleasedCarbonDioxide DOUBLE, IN ReleasedHydrogen DOUBLE, IN ReleasedOxygen DOUBLE, IN ReleasedNitrogen DOUBLE, IN AveragePrimarySettlement DOUBLE, IN AverageSecondarySettlement DOUBLE, IN LandfillVolume DOUBLE, IN ExtraVolume DOUBLE, IN AverageTemperature DOUBLE, IN GeneratedMethane DOUBLE, IN GeneratedCarbonDioxide DOUBLE, IN GeneratedHydrogen DOUBLE, IN Absorption DOUBLE)
BEGIN
    INSERT INTO `ModelSimulationDay` (`ModelID`, `SimulationID`, `DayID`, `TotalPrecipitationHeight`, `TotalPrecipitationVolume`, `Infiltration`, `ConnectedRunoff`, `NonConnectedRunoff`, `EvaporatedPrecipitation`, `EvaporatedSurfaceWater`, `EvaporatedSubsurfaceWater`, `TotalSurfaceWater`, `TotalLandfillMoistureContent`, `MaximumLandfillMoistureContent`, `ConsumedWater`, `ReleasedMethane`, `ReleasedCarbonDioxide`, `ReleasedHydrogen`, `ReleasedOxygen`, `ReleasedNitrogen`, `AveragePrimarySettlement`, `AverageSecondarySettlement`, `LandfillVolume`, `ExtraVolume`, `AverageTemperature`, `GeneratedMethane`, `GeneratedCarbonDioxide`, `GeneratedHydrogen`, `Absorption`)
    VALUES (ModelID, SimulationID, DayID, TotalPrecipitationHeight, TotalPrecipitationVolume, Infiltration, ConnectedRunoff, NonConnectedRunoff, EvaporatedPrecipitation, EvaporatedSurfaceWater, EvaporatedSubsurfaceWater, TotalSurfaceWater, TotalLandfillMoistureContent, MaximumLandfillMoistureContent, ConsumedWater, ReleasedMethane, ReleasedCarbonDioxide, ReleasedHydrogen, ReleasedOxygen, ReleasedNitrogen, AveragePrimarySettlement, AverageSecondarySettlement, LandfillVolume, ExtraVolume, AverageTemperature, GeneratedMethane, GeneratedCarbonDioxide, GeneratedHydrogen, Absorption);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDay_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDay_select(IN ModelID INT, IN SimulationID INT)
BEGIN
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`TotalPrecipitationHeight`, t.`TotalPrecipitationVolume`, t.`Infiltration`, t.`ConnectedRunoff`, t.`NonConnectedRunoff`, t.`EvaporatedPrecipitation`, t.`EvaporatedSurfaceWater`, t.`EvaporatedSubsurfaceWater`, t.`TotalSurfaceWater`, t.`TotalLandfillMoistureContent`, t.`MaximumLandfillMoistureContent`, t.`ConsumedWater`, t.`ReleasedMethane`, t.`ReleasedCarbonDioxide`, t.`ReleasedHydrogen`, t.`ReleasedOxygen`, t.`ReleasedNitrogen`, t.`AveragePrimarySettlement`, t.`AverageSecondarySettlement`, t.`LandfillVolume`, t.`ExtraVolume`, t.`AverageTemperature`, t.`GeneratedMethane`, t.`GeneratedCarbonDioxide`, t.`GeneratedHydrogen`, t.`Absorption`
    FROM `ModelSimulationDay` t
    WHERE (ModelID IS NULL OR t.`ModelID` = ModelID) AND (SimulationID IS NULL OR t.`SimulationID` = SimulationID)
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDay_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDay_update(IN ModelID INT, IN SimulationID INT, IN DayID DATETIME(3), IN TotalPrecipitationHeight DOUBLE, IN TotalPrecipitationVolume DOUBLE, IN Infiltration DOUBLE, IN ConnectedRunoff DOUBLE, IN NonConnectedRunoff DOUBLE, IN EvaporatedPrecipitation DOUBLE, IN EvaporatedSurfaceWater DOUBLE, IN EvaporatedSubsurfaceWater DOUBLE, IN TotalSurfaceWater DOUBLE, IN TotalLandfillMoistureContent DOUBLE, IN MaximumLandfillMoistureContent DOUBLE, IN ConsumedWater DOUBLE, IN ReleasedMethane DOUBLE, IN ReleasedCarbonDioxide DOUBLE, IN ReleasedHydrogen DOUBLE, IN ReleasedOxygen DOUBLE, IN ReleasedNitrogen DOUBLE, IN AveragePrimarySettlement DOUBLE, IN AverageSecondarySettlement DOUBLE, IN LandfillVolume DOUBLE, IN ExtraVolume DOUBLE, IN AverageTemperature DOUBLE, IN GeneratedMethane DOUBLE, IN GeneratedCarbonDioxide DOUBLE, IN GeneratedHydrogen DOUBLE, IN Absorption DOUBLE, IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_DayID DATETIME(3))
BEGIN
    UPDATE `ModelSimulationDay` t
    SET t.`ModelID` = ModelID,
        t.`SimulationID` = SimulationID,
        t.`DayID` = DayID,
        t.`TotalPrecipitationHeight` = TotalPrecipitationHeight,
        t.`TotalPrecipitationVolume` = TotalPrecipitationVolume,
        t.`Infiltration` = Infiltration,
        t.`ConnectedRunoff` = ConnectedRunoff,
        t.`NonConnectedRunoff` = NonConnectedRunoff,
        t.`EvaporatedPrecipitation` = EvaporatedPrecipitation,
        t.`EvaporatedSurfaceWater` = EvaporatedSurfaceWater,
        t.`EvaporatedSubsurfaceWater` = EvaporatedSubsurfaceWater,
        t.`TotalSurfaceWater` = TotalSurfaceWater,
        t.`TotalLandfillMoistureContent` = TotalLandfillMoistureContent,
        t.`MaximumLandfillMoistureContent` = MaximumLandfillMoistureContent,
        t.`ConsumedWater` = ConsumedWater,
        t.`ReleasedMethane` = ReleasedMethane,
        t.`ReleasedCarbonDioxide` = ReleasedCarbonDioxide,
        t.`ReleasedHydrogen` = ReleasedHydrogen,
        t.`ReleasedOxygen` = ReleasedOxygen,
        t.`ReleasedNitrogen` = ReleasedNitrogen,
        t.`AveragePrimarySettlement` = AveragePrimarySettlement,
        t.`AverageSecondarySettlement` = AverageSecondarySettlement,
        t.`LandfillVolume` = LandfillVolume,
        t.`ExtraVolume` = ExtraVolume,
        t.`AverageTemperature` = AverageTemperature,
        t.`GeneratedMethane` = GeneratedMethane,
        t.`GeneratedCarbonDioxide` = GeneratedCarbonDioxide,
        t.`GeneratedHydrogen` = GeneratedHydrogen,
        t.`Absorption` = Absorption
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`DayID` = Original_DayID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayStream_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayStream_delete(IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_DayID DATETIME(3), IN Original_LeachateStreamID INT)
BEGIN
    DELETE t FROM `ModelSimulationDayStream` t
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`DayID` = Original_DayID AND t.`LeachateStreamID` = Original_LeachateStreamID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayStream_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayStream_insert(IN ModelID INT, IN SimulationID INT, IN DayID DATETIME(3), IN LeachateStreamID INT, IN Volume DOUBLE, IN COD DOUBLE, IN BOD DOUBLE, IN Temperature DOUBLE)
BEGIN
    INSERT INTO `ModelSimulationDayStream` (`ModelID`, `SimulationID`, `DayID`, `LeachateStreamID`, `Volume`, `COD`, `BOD`, `Temperature`)
    VALUES (ModelID, SimulationID, DayID, LeachateStreamID, Volume, COD, BOD, Temperature);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayStream_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayStream_select(IN ModelID INT, IN SimulationID INT, IN LeachateStreamID INT)
BEGIN
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`LeachateStreamID`, t.`Volume`, t.`COD`, t.`BOD`, t.`Temperature`
    FROM `ModelSimulationDayStream` t
    WHERE (ModelID IS NULL OR t.`ModelID` = ModelID) AND (SimulationID IS NULL OR t.`SimulationID` = SimulationID) AND (LeachateStreamID IS NULL OR t.`LeachateStreamID` = LeachateStreamID)
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`LeachateStreamID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayStream_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayStream_update(IN ModelID INT, IN SimulationID INT, IN DayID DATETIME(3), IN LeachateStreamID INT, IN Volume DOUBLE, IN COD DOUBLE, IN BOD DOUBLE, IN Temperature DOUBLE, IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_DayID DATETIME(3), IN Original_LeachateStreamID INT)
BEGIN
    UPDATE `ModelSimulationDayStream` t
    SET t.`ModelID` = ModelID,
        t.`SimulationID` = SimulationID,
        t.`DayID` = DayID,
        t.`LeachateStreamID` = LeachateStreamID,
        t.`Volume` = Volume,
        t.`COD` = COD,
        t.`BOD` = BOD,
        t.`Temperature` = Temperature
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`DayID` = Original_DayID AND t.`LeachateStreamID` = Original_LeachateStreamID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayStreamComponent_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayStreamComponent_delete(IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_DayID DATETIME(3), IN Original_LeachateStreamID INT, IN Original_LeachateComponentID INT)
BEGIN
    DELETE t FROM `ModelSimulationDayStreamComponent` t
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`DayID` = Original_DayID AND t.`LeachateStreamID` = Original_LeachateStreamID AND t.`LeachateComponentID` = Original_LeachateComponentID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayStreamComponent_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayStreamComponent_insert(IN ModelID INT, IN SimulationID INT, IN DayID DATETIME(3), IN LeachateStreamID INT, IN LeachateComponentID INT, IN Value DOUBLE, IN Decanted DOUBLE, IN Degraded DOUBLE)
BEGIN
    INSERT INTO `ModelSimulationDayStreamComponent` (`ModelID`, `SimulationID`, `DayID`, `LeachateStreamID`, `LeachateComponentID`, `Value`, `Decanted`, `Degraded`)
    VALUES (ModelID, SimulationID, DayID, LeachateStreamID, LeachateComponentID, Value, Decanted, Degraded);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayStreamComponent_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayStreamComponent_select(IN ModelID INT, IN SimulationID INT, IN LeachateStreamID INT)
BEGIN
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`LeachateStreamID`, t.`LeachateComponentID`, t.`Value`, t.`Decanted`, t.`Degraded`
    FROM `ModelSimulationDayStreamComponent` t
    WHERE (ModelID IS NULL OR t.`ModelID` = ModelID) AND (SimulationID IS NULL OR t.`SimulationID` = SimulationID) AND (LeachateStreamID IS NULL OR t.`LeachateStreamID` = LeachateStreamID)
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`LeachateStreamID`, t.`LeachateComponentID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayStreamComponent_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayStreamComponent_update(IN ModelID INT, IN SimulationID INT, IN DayID DATETIME(3), IN LeachateStreamID INT, IN LeachateComponentID INT, IN Value DOUBLE, IN Decanted DOUBLE, IN Degraded DOUBLE, IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_DayID DATETIME(3), IN Original_LeachateStreamID INT, IN Original_LeachateComponentID INT)
BEGIN
    UPDATE `ModelSimulationDayStreamComponent` t
    SET t.`ModelID` = ModelID,
        t.`SimulationID` = SimulationID,
        t.`DayID` = DayID,
        t.`LeachateStreamID` = LeachateStreamID,
        t.`LeachateComponentID` = LeachateComponentID,
        t.`Value` = Value,
        t.`Decanted` = Decanted,
        t.`Degraded` = Degraded
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`DayID` = Original_DayID AND t.`LeachateStreamID` = Original_LeachateStreamID AND t.`LeachateComponentID` = Original_LeachateComponentID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayLCSType_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayLCSType_delete(IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_DayID DATETIME(3), IN Original_LCSTypeID INT)
BEGIN
    DELETE t FROM `ModelSimulationDayLCSType` t
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`DayID` = Original_DayID AND t.`LCSTypeID` = Original_LCSTypeID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayLCSType_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayLCSType_insert(IN ModelID INT, IN SimulationID INT, IN DayID DATETIME(3), IN LCSTypeID INT, IN Volume DOUBLE, IN COD DOUBLE, IN BOD DOUBLE, IN Temperature DOUBLE)
BEGIN
    INSERT INTO `ModelSimulationDayLCSType` (`ModelID`, `SimulationID`, `DayID`, `LCSTypeID`, `Volume`, `COD`, `BOD`, `Temperature`)
    VALUES (ModelID, SimulationID, DayID, LCSTypeID, Volume, COD, BOD, Temperature);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayLCSType_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayLCSType_select(IN ModelID INT, IN SimulationID INT, IN LCSTypeID INT)
BEGIN
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`LCSTypeID`, t.`Volume`, t.`COD`, t.`BOD`, t.`Temperature`
    FROM `ModelSimulationDayLCSType` t
    WHERE (ModelID IS NULL OR t.`ModelID` = ModelID) AND (SimulationID IS NULL OR t.`SimulationID` = SimulationID) AND (LCSTypeID IS NULL OR t.`LCSTypeID` = LCSTypeID)
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`LCSTypeID`;
END$$
-- GALVONIX_Moduelo_ModelSimulationDayLCSType_select_LCSTypeBySimulation: MariaDB names are at most 64 characters, so the procedure carries the first 64;
-- the SQL Server stand-in calls a longer name by its first 64 characters.
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayLCSType_select_LCSTypeBySimul$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayLCSType_select_LCSTypeBySimul(IN ModelID INT, IN SimulationID INT)
BEGIN
    -- One row per LCS type traced in the simulation (its first day), with the LCS type name for the explorer.
    SELECT t.`ModelID`, t.`SimulationID`, MIN(t.`DayID`) AS `DayID`, t.`LCSTypeID`, MAX(l.`Name`) AS `Name`
    FROM `ModelSimulationDayLCSType` t
    LEFT JOIN `LCSType` l ON l.`LCSTypeID` = t.`LCSTypeID`
    WHERE t.`ModelID` = ModelID AND t.`SimulationID` = SimulationID
    GROUP BY t.`ModelID`, t.`SimulationID`, t.`LCSTypeID`
    ORDER BY t.`LCSTypeID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayLCSType_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayLCSType_update(IN ModelID INT, IN SimulationID INT, IN DayID DATETIME(3), IN LCSTypeID INT, IN Volume DOUBLE, IN COD DOUBLE, IN BOD DOUBLE, IN Temperature DOUBLE, IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_DayID DATETIME(3), IN Original_LCSTypeID INT)
BEGIN
    UPDATE `ModelSimulationDayLCSType` t
    SET t.`ModelID` = ModelID,
        t.`SimulationID` = SimulationID,
        t.`DayID` = DayID,
        t.`LCSTypeID` = LCSTypeID,
        t.`Volume` = Volume,
        t.`COD` = COD,
        t.`BOD` = BOD,
        t.`Temperature` = Temperature
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`DayID` = Original_DayID AND t.`LCSTypeID` = Original_LCSTypeID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayLCSTypeComponent_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayLCSTypeComponent_delete(IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_DayID DATETIME(3), IN Original_LCSTypeID INT, IN Original_LeachateComponentID INT)
BEGIN
    DELETE t FROM `ModelSimulationDayLCSTypeComponent` t
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`DayID` = Original_DayID AND t.`LCSTypeID` = Original_LCSTypeID AND t.`LeachateComponentID` = Original_LeachateComponentID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayLCSTypeComponent_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayLCSTypeComponent_insert(IN ModelID INT, IN SimulationID INT, IN DayID DATETIME(3), IN LCSTypeID INT, IN LeachateComponentID INT, IN Value DOUBLE)
BEGIN
    INSERT INTO `ModelSimulationDayLCSTypeComponent` (`ModelID`, `SimulationID`, `DayID`, `LCSTypeID`, `LeachateComponentID`, `Value`)
    VALUES (ModelID, SimulationID, DayID, LCSTypeID, LeachateComponentID, Value);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayLCSTypeComponent_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayLCSTypeComponent_select(IN ModelID INT, IN SimulationID INT, IN LCSTypeID INT)
BEGIN
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`LCSTypeID`, t.`LeachateComponentID`, t.`Value`
    FROM `ModelSimulationDayLCSTypeComponent` t
    WHERE (ModelID IS NULL OR t.`ModelID` = ModelID) AND (SimulationID IS NULL OR t.`SimulationID` = SimulationID) AND (LCSTypeID IS NULL OR t.`LCSTypeID` = LCSTypeID)
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`LCSTypeID`, t.`LeachateComponentID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayLCSTypeComponent_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayLCSTypeComponent_update(IN ModelID INT, IN SimulationID INT, IN DayID DATETIME(3), IN LCSTypeID INT, IN LeachateComponentID INT, IN Value DOUBLE, IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_DayID DATETIME(3), IN Original_LCSTypeID INT, IN Original_LeachateComponentID INT)
BEGIN
    UPDATE `ModelSimulationDayLCSTypeComponent` t
    SET t.`ModelID` = ModelID,
        t.`SimulationID` = SimulationID,
        t.`DayID` = DayID,
        t.`LCSTypeID` = LCSTypeID,
        t.`LeachateComponentID` = LeachateComponentID,
        t.`Value` = Value
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`DayID` = Original_DayID AND t.`LCSTypeID` = Original_LCSTypeID AND t.`LeachateComponentID` = Original_LeachateComponentID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayCell_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayCell_delete(IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_DayID DATETIME(3), IN Original_CellID INT)
BEGIN
    DELETE t FROM `ModelSimulationDayCell` t
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`DayID` = Original_DayID AND t.`CellID` = Original_CellID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayCell_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayCell_insert(IN ModelID INT, IN SimulationID INT, IN DayID DATETIME(3), IN CellID INT, IN WasteDryWeight DOUBLE, IN BottonElevation DOUBLE, IN TopElevation DOUBLE, IN SurfaceWaterDepth DOUBLE, IN SaturationMoisture DOUBLE, IN CoverMoistureContent DOUBLE, IN MoistureContent DOUBLE, IN ResidualMoisture DOUBLE, IN MinimumMoisture DOUBLE, IN VerticalFlowModel VARCHAR(1), IN MoistureCurveValue DOUBLE, IN VerticalFlowTime DOUBLE, IN MaximumGradientTime DOUBLE, IN MaximumSaturationThickness DOUBLE, IN Beta DOUBLE, IN SaturationElevation DOUBLE, IN PreferentialVerticalFlowTime DOUBLE, IN PreferentialMaximumGradientTime DOUBLE, IN PreferentialMaximumSaturationThickness DOUBLE, IN PreferentialBeta DOUBLE, IN PreferentialSaturationElevation DOUBLE, IN ConsumedWater DOUBLE, IN Methane DOUBLE, IN CarbonDioxide DOUBLE, IN Hydrogen DOUBLE, IN Oxygen DOUBLE, IN Nitrogen DOUBLE, IN PrimarySettlement DOUBLE, IN SecondarySettlement DOUBLE, IN AverageOverloadPressure DOUBLE, IN ApparentSpecificWeight DOUBLE, IN Temperature DOUBLE, IN ReleasedMethane DOUBLE, IN ReleasedCarbonDioxide DOUBLE, IN ReleasedHydrogen DOUBLE, IN ReleasedOxygen DOUBLE, IN ReleasedNitrogen DOUBLE, IN PreferentialChanelsFraction DOUBLE, IN WasteHHydraulicConductivity DOUBLE, IN WasteVHydraulicConductivity DOUBLE, IN GeneratedMethane DOUBLE, IN GeneratedCarbonDioxide DOUBLE, IN GeneratedHydrogen DOUBLE, IN RemainingPrimarySettlement DOUBLE, IN RemainingSecondarySettlement DOUBLE, IN IsDrainFull TINYINT UNSIGNED)
BEGIN
    INSERT INTO `ModelSimulationDayCell` (`ModelID`, `SimulationID`, `DayID`, `CellID`, `WasteDryWeight`, `BottonElevation`, `TopElevation`, `SurfaceWaterDepth`, `SaturationMoisture`, `CoverMoistureContent`, `MoistureContent`, `ResidualMoisture`, `MinimumMoisture`, `VerticalFlowModel`, `MoistureCurveValue`, `VerticalFlowTime`, `MaximumGradientTime`, `MaximumSaturationThickness`, `Beta`, `SaturationElevation`, `PreferentialVerticalFlowTime`, `PreferentialMaximumGradientTime`, `PreferentialMaximumSaturationThickness`, `PreferentialBeta`, `PreferentialSaturationElevation`, `ConsumedWater`, `Methane`, `CarbonDioxide`, `Hydrogen`, `Oxygen`, `Nitrogen`, `PrimarySettlement`, `SecondarySettlement`, `AverageOverloadPressure`, `ApparentSpecificWeight`, `Temperature`, `ReleasedMethane`, `ReleasedCarbonDioxide`, `ReleasedHydrogen`, `ReleasedOxygen`, `ReleasedNitrogen`, `PreferentialChanelsFraction`, `WasteHHydraulicConductivity`, `WasteVHydraulicConductivity`, `GeneratedMethane`, `GeneratedCarbonDioxide`, `GeneratedHydrogen`, `RemainingPrimarySettlement`, `RemainingSecondarySettlement`, `IsDrainFull`)
    VALUES (ModelID, SimulationID, DayID, CellID, WasteDryWeight, BottonElevation, TopElevation, SurfaceWaterDepth, SaturationMoisture, CoverMoistureContent, MoistureContent, ResidualMoisture, MinimumMoisture, VerticalFlowModel, MoistureCurveValue, VerticalFlowTime, MaximumGradientTime, MaximumSaturationThickness, Beta, SaturationElevation, PreferentialVerticalFlowTime, PreferentialMaximumGradientTime, PreferentialMaximumSaturationThickness, PreferentialBeta, PreferentialSaturationElevation, ConsumedWater, Methane, CarbonDioxide, Hydrogen, Oxygen, Nitrogen, PrimarySettlement, SecondarySettlement, AverageOverloadPressure, ApparentSpecificWeight, Temperature, ReleasedMethane, ReleasedCarbonDioxide, ReleasedHydrogen, ReleasedOxygen, ReleasedNitrogen, PreferentialChanelsFraction, WasteHHydraulicConductivity, WasteVHydraulicConductivity, GeneratedMethane, GeneratedCarbonDioxide, GeneratedHydrogen, RemainingPrimarySettlement, RemainingSecondarySettlement, IsDrainFull);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayCell_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayCell_select(IN ModelID INT, IN SimulationID INT, IN CellID INT)
BEGIN
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`CellID`, t.`WasteDryWeight`, t.`BottonElevation`, t.`TopElevation`, t.`SurfaceWaterDepth`, t.`SaturationMoisture`, t.`CoverMoistureContent`, t.`MoistureContent`, t.`ResidualMoisture`, t.`MinimumMoisture`, t.`VerticalFlowModel`, t.`MoistureCurveValue`, t.`VerticalFlowTime`, t.`MaximumGradientTime`, t.`MaximumSaturationThickness`, t.`Beta`, t.`SaturationElevation`, t.`PreferentialVerticalFlowTime`, t.`PreferentialMaximumGradientTime`, t.`PreferentialMaximumSaturationThickness`, t.`PreferentialBeta`, t.`PreferentialSaturationElevation`, t.`ConsumedWater`, t.`Methane`, t.`CarbonDioxide`, t.`Hydrogen`, t.`Oxygen`, t.`Nitrogen`, t.`PrimarySettlement`, t.`SecondarySettlement`, t.`AverageOverloadPressure`, t.`ApparentSpecificWeight`, t.`Temperature`, t.`ReleasedMethane`, t.`ReleasedCarbonDioxide`, t.`ReleasedHydrogen`, t.`ReleasedOxygen`, t.`ReleasedNitrogen`, t.`PreferentialChanelsFraction`, t.`WasteHHydraulicConductivity`, t.`WasteVHydraulicConductivity`, t.`GeneratedMethane`, t.`GeneratedCarbonDioxide`, t.`GeneratedHydrogen`, t.`RemainingPrimarySettlement`, t.`RemainingSecondarySettlement`, t.`IsDrainFull`
    FROM `ModelSimulationDayCell` t
    WHERE (ModelID IS NULL OR t.`ModelID` = ModelID) AND (SimulationID IS NULL OR t.`SimulationID` = SimulationID) AND (CellID IS NULL OR t.`CellID` = CellID)
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`CellID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayCell_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayCell_update(IN ModelID INT, IN SimulationID INT, IN DayID DATETIME(3), IN CellID INT, IN WasteDryWeight DOUBLE, IN BottonElevation DOUBLE, IN TopElevation DOUBLE, IN SurfaceWaterDepth DOUBLE, IN SaturationMoisture DOUBLE, IN CoverMoistureContent DOUBLE, IN MoistureContent DOUBLE, IN ResidualMoisture DOUBLE, IN MinimumMoisture DOUBLE, IN VerticalFlowModel VARCHAR(1), IN MoistureCurveValue DOUBLE, IN VerticalFlowTime DOUBLE, IN MaximumGradientTime DOUBLE, IN MaximumSaturationThickness DOUBLE, IN Beta DOUBLE, IN SaturationElevation DOUBLE, IN PreferentialVerticalFlowTime DOUBLE, IN PreferentialMaximumGradientTime DOUBLE, IN PreferentialMaximumSaturationThickness DOUBLE, IN PreferentialBeta DOUBLE, IN PreferentialSaturationElevation DOUBLE, IN ConsumedWater DOUBLE, IN Methane DOUBLE, IN CarbonDioxide DOUBLE, IN Hydrogen DOUBLE, IN Oxygen DOUBLE, IN Nitrogen DOUBLE, IN PrimarySettlement DOUBLE, IN SecondarySettlement DOUBLE, IN AverageOverloadPressure DOUBLE, IN ApparentSpecificWeight DOUBLE, IN Temperature DOUBLE, IN ReleasedMethane DOUBLE, IN ReleasedCarbonDioxide DOUBLE, IN ReleasedHydrogen DOUBLE, IN ReleasedOxygen DOUBLE, IN ReleasedNitrogen DOUBLE, IN PreferentialChanelsFraction DOUBLE, IN WasteHHydraulicConductivity DOUBLE, IN WasteVHydraulicConductivity DOUBLE, IN GeneratedMethane DOUBLE, IN GeneratedCarbonDioxide DOUBLE, IN GeneratedHydrogen DOUBLE, IN RemainingPrimarySettlement DOUBLE, IN RemainingSecondarySettlement DOUBLE, IN IsDrainFull TINYINT UNSIGNED, IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_DayID DATETIME(3), IN Original_CellID INT)
BEGIN
    UPDATE `ModelSimulationDayCell` t
    SET t.`ModelID` = ModelID,
        t.`SimulationID` = SimulationID,
        t.`DayID` = DayID,
        t.`CellID` = CellID,
        t.`WasteDryWeight` = WasteDryWeight,
        t.`BottonElevation` = BottonElevation,
        t.`TopElevation` = TopElevation,
        t.`SurfaceWaterDepth` = SurfaceWaterDepth,
        t.`SaturationMoisture` = SaturationMoisture,
        t.`CoverMoistureContent` = CoverMoistureContent,
        t.`MoistureContent` = MoistureContent,
        t.`ResidualMoisture` = ResidualMoisture,
        t.`MinimumMoisture` = MinimumMoisture,
        t.`VerticalFlowModel` = VerticalFlowModel,
        t.`MoistureCurveValue` = MoistureCurveValue,
        t.`VerticalFlowTime` = VerticalFlowTime,
        t.`MaximumGradientTime` = MaximumGradientTime,
        t.`MaximumSaturationThickness` = MaximumSaturationThickness,
        t.`Beta` = Beta,
        t.`SaturationElevation` = SaturationElevation,
        t.`PreferentialVerticalFlowTime` = PreferentialVerticalFlowTime,
        t.`PreferentialMaximumGradientTime` = PreferentialMaximumGradientTime,
        t.`PreferentialMaximumSaturationThickness` = PreferentialMaximumSaturationThickness,
        t.`PreferentialBeta` = PreferentialBeta,
        t.`PreferentialSaturationElevation` = PreferentialSaturationElevation,
        t.`ConsumedWater` = ConsumedWater,
        t.`Methane` = Methane,
        t.`CarbonDioxide` = CarbonDioxide,
        t.`Hydrogen` = Hydrogen,
        t.`Oxygen` = Oxygen,
        t.`Nitrogen` = Nitrogen,
        t.`PrimarySettlement` = PrimarySettlement,
        t.`SecondarySettlement` = SecondarySettlement,
        t.`AverageOverloadPressure` = AverageOverloadPressure,
        t.`ApparentSpecificWeight` = ApparentSpecificWeight,
        t.`Temperature` = Temperature,
        t.`ReleasedMethane` = ReleasedMethane,
        t.`ReleasedCarbonDioxide` = ReleasedCarbonDioxide,
        t.`ReleasedHydrogen` = ReleasedHydrogen,
        t.`ReleasedOxygen` = ReleasedOxygen,
        t.`ReleasedNitrogen` = ReleasedNitrogen,
        t.`PreferentialChanelsFraction` = PreferentialChanelsFraction,
        t.`WasteHHydraulicConductivity` = WasteHHydraulicConductivity,
        t.`WasteVHydraulicConductivity` = WasteVHydraulicConductivity,
        t.`GeneratedMethane` = GeneratedMethane,
        t.`GeneratedCarbonDioxide` = GeneratedCarbonDioxide,
        t.`GeneratedHydrogen` = GeneratedHydrogen,
        t.`RemainingPrimarySettlement` = RemainingPrimarySettlement,
        t.`RemainingSecondarySettlement` = RemainingSecondarySettlement,
        t.`IsDrainFull` = IsDrainFull
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`DayID` = Original_DayID AND t.`CellID` = Original_CellID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayCellElement_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayCellElement_delete(IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_DayID DATETIME(3), IN Original_CellID INT, IN Original_WasteElementID INT)
BEGIN
    DELETE t FROM `ModelSimulationDayCellElement` t
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`DayID` = Original_DayID AND t.`CellID` = Original_CellID AND t.`WasteElementID` = Original_WasteElementID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayCellElement_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayCellElement_insert(IN ModelID INT, IN SimulationID INT, IN DayID DATETIME(3), IN CellID INT, IN WasteElementID INT, IN ReadilyBiodegradable DOUBLE, IN SlowlyBiodegradable DOUBLE, IN NonBiodegradable DOUBLE, IN NonAccesible DOUBLE)
BEGIN
    INSERT INTO `ModelSimulationDayCellElement` (`ModelID`, `SimulationID`, `DayID`, `CellID`, `WasteElementID`, `ReadilyBiodegradable`, `SlowlyBiodegradable`, `NonBiodegradable`, `NonAccesible`)
    VALUES (ModelID, SimulationID, DayID, CellID, WasteElementID, ReadilyBiodegradable, SlowlyBiodegradable, NonBiodegradable, NonAccesible);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayCellElement_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayCellElement_select(IN ModelID INT, IN SimulationID INT, IN CellID INT)
BEGIN
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`CellID`, t.`WasteElementID`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`NonBiodegradable`, t.`NonAccesible`
    FROM `ModelSimulationDayCellElement` t
    WHERE (ModelID IS NULL OR t.`ModelID` = ModelID) AND (SimulationID IS NULL OR t.`SimulationID` = SimulationID) AND (CellID IS NULL OR t.`CellID` = CellID)
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`CellID`, t.`WasteElementID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayCellElement_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayCellElement_update(IN ModelID INT, IN SimulationID INT, IN DayID DATETIME(3), IN CellID INT, IN WasteElementID INT, IN ReadilyBiodegradable DOUBLE, IN SlowlyBiodegradable DOUBLE, IN NonBiodegradable DOUBLE, IN NonAccesible DOUBLE, IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_DayID DATETIME(3), IN Original_CellID INT, IN Original_WasteElementID INT)
BEGIN
    UPDATE `ModelSimulationDayCellElement` t
    SET t.`ModelID` = ModelID,
        t.`SimulationID` = SimulationID,
        t.`DayID` = DayID,
        t.`CellID` = CellID,
        t.`WasteElementID` = WasteElementID,
        t.`ReadilyBiodegradable` = ReadilyBiodegradable,
        t.`SlowlyBiodegradable` = SlowlyBiodegradable,
        t.`NonBiodegradable` = NonBiodegradable,
        t.`NonAccesible` = NonAccesible
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`DayID` = Original_DayID AND t.`CellID` = Original_CellID AND t.`WasteElementID` = Original_WasteElementID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayCellComponent_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayCellComponent_delete(IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_DayID DATETIME(3), IN Original_CellID INT, IN Original_LeachateComponentID INT)
BEGIN
    DELETE t FROM `ModelSimulationDayCellComponent` t
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`DayID` = Original_DayID AND t.`CellID` = Original_CellID AND t.`LeachateComponentID` = Original_LeachateComponentID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayCellComponent_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayCellComponent_insert(IN ModelID INT, IN SimulationID INT, IN DayID DATETIME(3), IN CellID INT, IN LeachateComponentID INT, IN Value DOUBLE)
BEGIN
    INSERT INTO `ModelSimulationDayCellComponent` (`ModelID`, `SimulationID`, `DayID`, `CellID`, `LeachateComponentID`, `Value`)
    VALUES (ModelID, SimulationID, DayID, CellID, LeachateComponentID, Value);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayCellComponent_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayCellComponent_select(IN ModelID INT, IN SimulationID INT, IN CellID INT)
BEGIN
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`CellID`, t.`LeachateComponentID`, t.`Value`
    FROM `ModelSimulationDayCellComponent` t
    WHERE (ModelID IS NULL OR t.`ModelID` = ModelID) AND (SimulationID IS NULL OR t.`SimulationID` = SimulationID) AND (CellID IS NULL OR t.`CellID` = CellID)
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`CellID`, t.`LeachateComponentID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayCellComponent_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayCellComponent_update(IN ModelID INT, IN SimulationID INT, IN DayID DATETIME(3), IN CellID INT, IN LeachateComponentID INT, IN Value DOUBLE, IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_DayID DATETIME(3), IN Original_CellID INT, IN Original_LeachateComponentID INT)
BEGIN
    UPDATE `ModelSimulationDayCellComponent` t
    SET t.`ModelID` = ModelID,
        t.`SimulationID` = SimulationID,
        t.`DayID` = DayID,
        t.`CellID` = CellID,
        t.`LeachateComponentID` = LeachateComponentID,
        t.`Value` = Value
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`DayID` = Original_DayID AND t.`CellID` = Original_CellID AND t.`LeachateComponentID` = Original_LeachateComponentID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayCellStream_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayCellStream_delete(IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_DayID DATETIME(3), IN Original_CellID INT, IN Original_LeachateStreamID INT)
BEGIN
    DELETE t FROM `ModelSimulationDayCellStream` t
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`DayID` = Original_DayID AND t.`CellID` = Original_CellID AND t.`LeachateStreamID` = Original_LeachateStreamID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayCellStream_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayCellStream_insert(IN ModelID INT, IN SimulationID INT, IN DayID DATETIME(3), IN CellID INT, IN LeachateStreamID INT, IN Volume DOUBLE, IN COD DOUBLE, IN BOD DOUBLE, IN Temperature DOUBLE)
BEGIN
    INSERT INTO `ModelSimulationDayCellStream` (`ModelID`, `SimulationID`, `DayID`, `CellID`, `LeachateStreamID`, `Volume`, `COD`, `BOD`, `Temperature`)
    VALUES (ModelID, SimulationID, DayID, CellID, LeachateStreamID, Volume, COD, BOD, Temperature);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayCellStream_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayCellStream_select(IN ModelID INT, IN SimulationID INT, IN CellID INT, IN LeachateStreamID INT)
BEGIN
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`CellID`, t.`LeachateStreamID`, t.`Volume`, t.`COD`, t.`BOD`, t.`Temperature`
    FROM `ModelSimulationDayCellStream` t
    WHERE (ModelID IS NULL OR t.`ModelID` = ModelID) AND (SimulationID IS NULL OR t.`SimulationID` = SimulationID) AND (CellID IS NULL OR t.`CellID` = CellID) AND (LeachateStreamID IS NULL OR t.`LeachateStreamID` = LeachateStreamID)
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`CellID`, t.`LeachateStreamID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayCellStream_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayCellStream_update(IN ModelID INT, IN SimulationID INT, IN DayID DATETIME(3), IN CellID INT, IN LeachateStreamID INT, IN Volume DOUBLE, IN COD DOUBLE, IN BOD DOUBLE, IN Temperature DOUBLE, IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_DayID DATETIME(3), IN Original_CellID INT, IN Original_LeachateStreamID INT)
BEGIN
    UPDATE `ModelSimulationDayCellStream` t
    SET t.`ModelID` = ModelID,
        t.`SimulationID` = SimulationID,
        t.`DayID` = DayID,
        t.`CellID` = CellID,
        t.`LeachateStreamID` = LeachateStreamID,
        t.`Volume` = Volume,
        t.`COD` = COD,
        t.`BOD` = BOD,
        t.`Temperature` = Temperature
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`DayID` = Original_DayID AND t.`CellID` = Original_CellID AND t.`LeachateStreamID` = Original_LeachateStreamID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayCellStreamComponent_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayCellStreamComponent_delete(IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_DayID DATETIME(3), IN Original_CellID INT, IN Original_LeachateStreamID INT, IN Original_LeachateComponentID INT)
BEGIN
    DELETE t FROM `ModelSimulationDayCellStreamComponent` t
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`DayID` = Original_DayID AND t.`CellID` = Original_CellID AND t.`LeachateStreamID` = Original_LeachateStreamID AND t.`LeachateComponentID` = Original_LeachateComponentID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayCellStreamComponent_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayCellStreamComponent_insert(IN ModelID INT, IN SimulationID INT, IN DayID DATETIME(3), IN CellID INT, IN LeachateStreamID INT, IN LeachateComponentID INT, IN Value DOUBLE)
BEGIN
    INSERT INTO `ModelSimulationDayCellStreamComponent` (`ModelID`, `SimulationID`, `DayID`, `CellID`, `LeachateStreamID`, `LeachateComponentID`, `Value`)
    VALUES (ModelID, SimulationID, DayID, CellID, LeachateStreamID, LeachateComponentID, Value);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayCellStreamComponent_select$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayCellStreamComponent_select(IN ModelID INT, IN SimulationID INT, IN CellID INT, IN LeachateStreamID INT)
BEGIN
    SELECT t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`CellID`, t.`LeachateStreamID`, t.`LeachateComponentID`, t.`Value`
    FROM `ModelSimulationDayCellStreamComponent` t
    WHERE (ModelID IS NULL OR t.`ModelID` = ModelID) AND (SimulationID IS NULL OR t.`SimulationID` = SimulationID) AND (CellID IS NULL OR t.`CellID` = CellID) AND (LeachateStreamID IS NULL OR t.`LeachateStreamID` = LeachateStreamID)
    ORDER BY t.`ModelID`, t.`SimulationID`, t.`DayID`, t.`CellID`, t.`LeachateStreamID`, t.`LeachateComponentID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_ModelSimulationDayCellStreamComponent_update$$
CREATE PROCEDURE GALVONIX_Moduelo_ModelSimulationDayCellStreamComponent_update(IN ModelID INT, IN SimulationID INT, IN DayID DATETIME(3), IN CellID INT, IN LeachateStreamID INT, IN LeachateComponentID INT, IN Value DOUBLE, IN Original_ModelID INT, IN Original_SimulationID INT, IN Original_DayID DATETIME(3), IN Original_CellID INT, IN Original_LeachateStreamID INT, IN Original_LeachateComponentID INT)
BEGIN
    UPDATE `ModelSimulationDayCellStreamComponent` t
    SET t.`ModelID` = ModelID,
        t.`SimulationID` = SimulationID,
        t.`DayID` = DayID,
        t.`CellID` = CellID,
        t.`LeachateStreamID` = LeachateStreamID,
        t.`LeachateComponentID` = LeachateComponentID,
        t.`Value` = Value
    WHERE t.`ModelID` = Original_ModelID AND t.`SimulationID` = Original_SimulationID AND t.`DayID` = Original_DayID AND t.`CellID` = Original_CellID AND t.`LeachateStreamID` = Original_LeachateStreamID AND t.`LeachateComponentID` = Original_LeachateComponentID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteModel_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteModel_delete(IN Original_WasteModelID INT)
BEGIN
    DELETE t FROM `WasteModel` t
    WHERE t.`WasteModelID` = Original_WasteModelID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteModel_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteModel_delete_ByID(IN WasteModelID INT)
BEGIN
    -- Components, periods and waste simulations go with it (ON DELETE CASCADE).
    DELETE t FROM `WasteModel` t
    WHERE t.`WasteModelID` = WasteModelID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteModel_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteModel_insert(IN WasteModelID INT, IN Name VARCHAR(50), IN Description VARCHAR(255))
BEGIN
    INSERT INTO `WasteModel` (`WasteModelID`, `Name`, `Description`)
    VALUES (WasteModelID, Name, Description);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteModel_select$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteModel_select()
BEGIN
    SELECT t.`WasteModelID`, t.`Name`, t.`Description`
    FROM `WasteModel` t
    ORDER BY t.`WasteModelID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteModel_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteModel_select_ByID(IN WasteModelID INT)
BEGIN
    SELECT t.`WasteModelID`, t.`Name`, t.`Description`
    FROM `WasteModel` t
    WHERE t.`WasteModelID` = WasteModelID
    ORDER BY t.`WasteModelID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteModel_select_FullDataByID$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteModel_select_FullDataByID(IN WasteModelID INT, IN WastePeriodID INT)
BEGIN
    -- With WastePeriodID the period tables hold only that period.
    SELECT t.`WasteModelID`, t.`Name`, t.`Description`
    FROM `WasteModel` t
    WHERE t.`WasteModelID` = WasteModelID
    ORDER BY t.`WasteModelID`;
    SELECT t.`WasteModelID`, t.`ComponentID`, t.`ParentComponentID`, t.`Name`, t.`Description`, t.`CarbonContent`, t.`HydrogenContent`, t.`OxygenContent`, t.`NitrogenContent`, t.`SulphurContent`, t.`AshesContent`, t.`BiodegradableFraction`, t.`Biodegradability`, t.`GlobalMoistureContent`, t.`GlobalDensity`, t.`CalorificPower`
    FROM `WasteComponent` t
    WHERE t.`WasteModelID` = WasteModelID
    ORDER BY t.`WasteModelID`, t.`ComponentID`;
    SELECT t.`WasteModelID`, t.`WastePeriodID`, t.`Name`, t.`Description`, t.`InitialDate`, t.`FinalDate`, t.`PeriodType`, t.`CarbonContent`, t.`HydrogenContent`, t.`OxygenContent`, t.`NitrogenContent`, t.`SulphurContent`, t.`AshesContent`, t.`ReadilyBiodegradableFraction`, t.`SlowlyBiodegradableFraction`, t.`InertFraction`, t.`AccesibilityFactor`, t.`DraggingFactor`, t.`GlobalDensityByComponents`, t.`CalorificPowerByComponents`, t.`GlobalMoistureContent`, t.`GlobalDensity`, t.`CalorificPower`, t.`GrowthByComponents`, t.`InitialPopulation`, t.`PopulationAnnualGrowth`, t.`DailyUnitWasteGeneration`, t.`UnitWasteGenerationGrowth`
    FROM `WastePeriod` t
    WHERE t.`WasteModelID` = WasteModelID AND (WastePeriodID IS NULL OR t.`WastePeriodID` = WastePeriodID)
    ORDER BY t.`WasteModelID`, t.`WastePeriodID`;
    SELECT t.`WasteModelID`, t.`WastePeriodID`, t.`YearID`, t.`MonthID`, t.`MonthlyGeneration`
    FROM `WastePeriodGlobalGeneration` t
    WHERE t.`WasteModelID` = WasteModelID AND (WastePeriodID IS NULL OR t.`WastePeriodID` = WastePeriodID)
    ORDER BY t.`WasteModelID`, t.`WastePeriodID`, t.`YearID`, t.`MonthID`;
    SELECT t.`WasteModelID`, t.`WastePeriodID`, t.`ComponentID`, t.`InitialComponentContent`, t.`ComponentContentGrowth`, t.`RecycledFraction`
    FROM `WastePeriodComponent` t
    WHERE t.`WasteModelID` = WasteModelID AND (WastePeriodID IS NULL OR t.`WastePeriodID` = WastePeriodID)
    ORDER BY t.`WasteModelID`, t.`WastePeriodID`, t.`ComponentID`;
    SELECT t.`WasteModelID`, t.`WastePeriodID`, t.`ComponentID`, t.`YearID`, t.`MonthID`, t.`MonthlyGeneration`
    FROM `WastePeriodComponentGeneration` t
    WHERE t.`WasteModelID` = WasteModelID AND (WastePeriodID IS NULL OR t.`WastePeriodID` = WastePeriodID)
    ORDER BY t.`WasteModelID`, t.`WastePeriodID`, t.`ComponentID`, t.`YearID`, t.`MonthID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteModel_update$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteModel_update(IN WasteModelID INT, IN Name VARCHAR(50), IN Description VARCHAR(255), IN Original_WasteModelID INT)
BEGIN
    UPDATE `WasteModel` t
    SET t.`WasteModelID` = WasteModelID,
        t.`Name` = Name,
        t.`Description` = Description
    WHERE t.`WasteModelID` = Original_WasteModelID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteComponent_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteComponent_delete(IN Original_WasteModelID INT, IN Original_ComponentID INT)
BEGIN
    DELETE t FROM `WasteComponent` t
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`ComponentID` = Original_ComponentID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteComponent_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteComponent_delete_ByID(IN WasteModelID INT, IN ComponentID INT)
BEGIN
    -- Deletes the component, its child components at any depth, and their rows in every period.
    DROP TEMPORARY TABLE IF EXISTS `tmp_WasteComponentTree`;
    CREATE TEMPORARY TABLE `tmp_WasteComponentTree` (`ComponentID` INT NOT NULL PRIMARY KEY);
    INSERT INTO `tmp_WasteComponentTree` (`ComponentID`)
    WITH RECURSIVE tree AS (
        SELECT c.`ComponentID` FROM `WasteComponent` c WHERE c.`WasteModelID` = WasteModelID AND c.`ComponentID` = ComponentID
        UNION
        SELECT c.`ComponentID` FROM `WasteComponent` c JOIN tree ON c.`ParentComponentID` = tree.`ComponentID` WHERE c.`WasteModelID` = WasteModelID)
    SELECT tree.`ComponentID` FROM tree;
    DELETE t FROM `WastePeriodComponent` t JOIN `tmp_WasteComponentTree` x ON x.`ComponentID` = t.`ComponentID`
    WHERE t.`WasteModelID` = WasteModelID;
    DELETE t FROM `WasteComponent` t JOIN `tmp_WasteComponentTree` x ON x.`ComponentID` = t.`ComponentID`
    WHERE t.`WasteModelID` = WasteModelID;
    DROP TEMPORARY TABLE `tmp_WasteComponentTree`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteComponent_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteComponent_insert(IN WasteModelID INT, IN ComponentID INT, IN ParentComponentID INT, IN Name VARCHAR(50), IN Description VARCHAR(255), IN CarbonContent DOUBLE, IN HydrogenContent DOUBLE, IN OxygenContent DOUBLE, IN NitrogenContent DOUBLE, IN SulphurContent DOUBLE, IN AshesContent DOUBLE, IN BiodegradableFraction INT, IN Biodegradability VARCHAR(1), IN GlobalMoistureContent DOUBLE, IN GlobalDensity DOUBLE, IN CalorificPower DOUBLE)
BEGIN
    INSERT INTO `WasteComponent` (`WasteModelID`, `ComponentID`, `ParentComponentID`, `Name`, `Description`, `CarbonContent`, `HydrogenContent`, `OxygenContent`, `NitrogenContent`, `SulphurContent`, `AshesContent`, `BiodegradableFraction`, `Biodegradability`, `GlobalMoistureContent`, `GlobalDensity`, `CalorificPower`)
    VALUES (WasteModelID, ComponentID, ParentComponentID, Name, Description, CarbonContent, HydrogenContent, OxygenContent, NitrogenContent, SulphurContent, AshesContent, BiodegradableFraction, Biodegradability, GlobalMoistureContent, GlobalDensity, CalorificPower);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteComponent_select$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteComponent_select()
BEGIN
    SELECT t.`WasteModelID`, t.`ComponentID`, t.`ParentComponentID`, t.`Name`, t.`Description`, t.`CarbonContent`, t.`HydrogenContent`, t.`OxygenContent`, t.`NitrogenContent`, t.`SulphurContent`, t.`AshesContent`, t.`BiodegradableFraction`, t.`Biodegradability`, t.`GlobalMoistureContent`, t.`GlobalDensity`, t.`CalorificPower`
    FROM `WasteComponent` t
    ORDER BY t.`WasteModelID`, t.`ComponentID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteComponent_select_AllowEditByID$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteComponent_select_AllowEditByID(IN WasteModelID INT, IN ComponentID INT)
BEGIN
    -- 1 while no simulated waste simulation uses a period that holds the component, else 0.
    SELECT CASE WHEN EXISTS (
        SELECT 1 FROM `WastePeriodComponent` pc
        JOIN `WasteSimulationPeriod` sp ON sp.`WasteModelID` = pc.`WasteModelID` AND sp.`WastePeriodID` = pc.`WastePeriodID`
        JOIN `WasteSimulation` s ON s.`WasteModelID` = sp.`WasteModelID` AND s.`WasteSimulationID` = sp.`WasteSimulationID`
        WHERE pc.`WasteModelID` = WasteModelID AND pc.`ComponentID` = ComponentID AND s.`IsSimulated` = 1)
    THEN 0 ELSE 1 END AS `AllowEdit`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteComponent_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteComponent_select_ByID(IN WasteModelID INT, IN ComponentID INT)
BEGIN
    SELECT t.`WasteModelID`, t.`ComponentID`, t.`ParentComponentID`, t.`Name`, t.`Description`, t.`CarbonContent`, t.`HydrogenContent`, t.`OxygenContent`, t.`NitrogenContent`, t.`SulphurContent`, t.`AshesContent`, t.`BiodegradableFraction`, t.`Biodegradability`, t.`GlobalMoistureContent`, t.`GlobalDensity`, t.`CalorificPower`
    FROM `WasteComponent` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`ComponentID` = ComponentID
    ORDER BY t.`WasteModelID`, t.`ComponentID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteComponent_select_ByParentComponentID$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteComponent_select_ByParentComponentID(IN WasteModelID INT, IN ParentComponentID INT)
BEGIN
    SELECT t.`WasteModelID`, t.`ComponentID`, t.`ParentComponentID`, t.`Name`, t.`Description`, t.`CarbonContent`, t.`HydrogenContent`, t.`OxygenContent`, t.`NitrogenContent`, t.`SulphurContent`, t.`AshesContent`, t.`BiodegradableFraction`, t.`Biodegradability`, t.`GlobalMoistureContent`, t.`GlobalDensity`, t.`CalorificPower`
    FROM `WasteComponent` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`ParentComponentID` = ParentComponentID
    ORDER BY t.`WasteModelID`, t.`ComponentID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteComponent_select_ByWasteModelID$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteComponent_select_ByWasteModelID(IN WasteModelID INT)
BEGIN
    SELECT t.`WasteModelID`, t.`ComponentID`, t.`ParentComponentID`, t.`Name`, t.`Description`, t.`CarbonContent`, t.`HydrogenContent`, t.`OxygenContent`, t.`NitrogenContent`, t.`SulphurContent`, t.`AshesContent`, t.`BiodegradableFraction`, t.`Biodegradability`, t.`GlobalMoistureContent`, t.`GlobalDensity`, t.`CalorificPower`
    FROM `WasteComponent` t
    WHERE t.`WasteModelID` = WasteModelID
    ORDER BY t.`WasteModelID`, t.`ComponentID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteComponent_select_RootsByWasteModelID$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteComponent_select_RootsByWasteModelID(IN WasteModelID INT)
BEGIN
    SELECT t.`WasteModelID`, t.`ComponentID`, t.`ParentComponentID`, t.`Name`, t.`Description`, t.`CarbonContent`, t.`HydrogenContent`, t.`OxygenContent`, t.`NitrogenContent`, t.`SulphurContent`, t.`AshesContent`, t.`BiodegradableFraction`, t.`Biodegradability`, t.`GlobalMoistureContent`, t.`GlobalDensity`, t.`CalorificPower`
    FROM `WasteComponent` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`ParentComponentID` IS NULL
    ORDER BY t.`WasteModelID`, t.`ComponentID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteComponent_update$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteComponent_update(IN WasteModelID INT, IN ComponentID INT, IN ParentComponentID INT, IN Name VARCHAR(50), IN Description VARCHAR(255), IN CarbonContent DOUBLE, IN HydrogenContent DOUBLE, IN OxygenContent DOUBLE, IN NitrogenContent DOUBLE, IN SulphurContent DOUBLE, IN AshesContent DOUBLE, IN BiodegradableFraction INT, IN Biodegradability VARCHAR(1), IN GlobalMoistureContent DOUBLE, IN GlobalDensity DOUBLE, IN CalorificPower DOUBLE, IN Original_WasteModelID INT, IN Original_ComponentID INT)
BEGIN
    UPDATE `WasteComponent` t
    SET t.`WasteModelID` = WasteModelID,
        t.`ComponentID` = ComponentID,
        t.`ParentComponentID` = ParentComponentID,
        t.`Name` = Name,
        t.`Description` = Description,
        t.`CarbonContent` = CarbonContent,
        t.`HydrogenContent` = HydrogenContent,
        t.`OxygenContent` = OxygenContent,
        t.`NitrogenContent` = NitrogenContent,
        t.`SulphurContent` = SulphurContent,
        t.`AshesContent` = AshesContent,
        t.`BiodegradableFraction` = BiodegradableFraction,
        t.`Biodegradability` = Biodegradability,
        t.`GlobalMoistureContent` = GlobalMoistureContent,
        t.`GlobalDensity` = GlobalDensity,
        t.`CalorificPower` = CalorificPower
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`ComponentID` = Original_ComponentID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WastePeriod_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_WastePeriod_delete(IN Original_WasteModelID INT, IN Original_WastePeriodID INT)
BEGIN
    DELETE t FROM `WastePeriod` t
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WastePeriodID` = Original_WastePeriodID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WastePeriod_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_WastePeriod_delete_ByID(IN WasteModelID INT, IN WastePeriodID INT)
BEGIN
    DELETE t FROM `WastePeriod` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`WastePeriodID` = WastePeriodID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WastePeriod_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_WastePeriod_insert(IN WasteModelID INT, IN WastePeriodID INT, IN Name VARCHAR(50), IN Description VARCHAR(255), IN InitialDate DATETIME(3), IN FinalDate DATETIME(3), IN PeriodType VARCHAR(3), IN CarbonContent DOUBLE, IN HydrogenContent DOUBLE, IN OxygenContent DOUBLE, IN NitrogenContent DOUBLE, IN SulphurContent DOUBLE, IN AshesContent DOUBLE, IN ReadilyBiodegradableFraction DOUBLE, IN SlowlyBiodegradableFraction DOUBLE, IN InertFraction DOUBLE, IN AccesibilityFactor DOUBLE, IN DraggingFactor DOUBLE, IN GlobalDensityByComponents TINYINT UNSIGNED, IN CalorificPowerByComponents TINYINT UNSIGNED, IN GlobalMoistureContent DOUBLE, IN GlobalDensity DOUBLE, IN CalorificPower DOUBLE, IN GrowthByComponents TINYINT UNSIGNED, IN InitialPopulation DOUBLE, IN PopulationAnnualGrowth DOUBLE, IN DailyUnitWasteGeneration DOUBLE, IN UnitWasteGenerationGrowth DOUBLE)
BEGIN
    INSERT INTO `WastePeriod` (`WasteModelID`, `WastePeriodID`, `Name`, `Description`, `InitialDate`, `FinalDate`, `PeriodType`, `CarbonContent`, `HydrogenContent`, `OxygenContent`, `NitrogenContent`, `SulphurContent`, `AshesContent`, `ReadilyBiodegradableFraction`, `SlowlyBiodegradableFraction`, `InertFraction`, `AccesibilityFactor`, `DraggingFactor`, `GlobalDensityByComponents`, `CalorificPowerByComponents`, `GlobalMoistureContent`, `GlobalDensity`, `CalorificPower`, `GrowthByComponents`, `InitialPopulation`, `PopulationAnnualGrowth`, `DailyUnitWasteGeneration`, `UnitWasteGenerationGrowth`)
    VALUES (WasteModelID, WastePeriodID, Name, Description, InitialDate, FinalDate, PeriodType, CarbonContent, HydrogenContent, OxygenContent, NitrogenContent, SulphurContent, AshesContent, ReadilyBiodegradableFraction, SlowlyBiodegradableFraction, InertFraction, AccesibilityFactor, DraggingFactor, GlobalDensityByComponents, CalorificPowerByComponents, GlobalMoistureContent, GlobalDensity, CalorificPower, GrowthByComponents, InitialPopulation, PopulationAnnualGrowth, DailyUnitWasteGeneration, UnitWasteGenerationGrowth);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WastePeriod_select$$
CREATE PROCEDURE GALVONIX_Moduelo_WastePeriod_select()
BEGIN
    SELECT t.`WasteModelID`, t.`WastePeriodID`, t.`Name`, t.`Description`, t.`InitialDate`, t.`FinalDate`, t.`PeriodType`, t.`CarbonContent`, t.`HydrogenContent`, t.`OxygenContent`, t.`NitrogenContent`, t.`SulphurContent`, t.`AshesContent`, t.`ReadilyBiodegradableFraction`, t.`SlowlyBiodegradableFraction`, t.`InertFraction`, t.`AccesibilityFactor`, t.`DraggingFactor`, t.`GlobalDensityByComponents`, t.`CalorificPowerByComponents`, t.`GlobalMoistureContent`, t.`GlobalDensity`, t.`CalorificPower`, t.`GrowthByComponents`, t.`InitialPopulation`, t.`PopulationAnnualGrowth`, t.`DailyUnitWasteGeneration`, t.`UnitWasteGenerationGrowth`
    FROM `WastePeriod` t
    ORDER BY t.`WasteModelID`, t.`WastePeriodID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WastePeriod_select_AllowEditByID$$
CREATE PROCEDURE GALVONIX_Moduelo_WastePeriod_select_AllowEditByID(IN WasteModelID INT, IN WastePeriodID INT)
BEGIN
    -- 1 while no simulated waste simulation uses the period, else 0.
    SELECT CASE WHEN EXISTS (
        SELECT 1 FROM `WasteSimulationPeriod` sp
        JOIN `WasteSimulation` s ON s.`WasteModelID` = sp.`WasteModelID` AND s.`WasteSimulationID` = sp.`WasteSimulationID`
        WHERE sp.`WasteModelID` = WasteModelID AND sp.`WastePeriodID` = WastePeriodID AND s.`IsSimulated` = 1)
    THEN 0 ELSE 1 END AS `AllowEdit`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WastePeriod_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_WastePeriod_select_ByID(IN WasteModelID INT, IN WastePeriodID INT)
BEGIN
    SELECT t.`WasteModelID`, t.`Name`, t.`Description`
    FROM `WasteModel` t
    WHERE t.`WasteModelID` = WasteModelID
    ORDER BY t.`WasteModelID`;
    SELECT t.`WasteModelID`, t.`ComponentID`, t.`ParentComponentID`, t.`Name`, t.`Description`, t.`CarbonContent`, t.`HydrogenContent`, t.`OxygenContent`, t.`NitrogenContent`, t.`SulphurContent`, t.`AshesContent`, t.`BiodegradableFraction`, t.`Biodegradability`, t.`GlobalMoistureContent`, t.`GlobalDensity`, t.`CalorificPower`
    FROM `WasteComponent` t
    WHERE t.`WasteModelID` = WasteModelID
    ORDER BY t.`WasteModelID`, t.`ComponentID`;
    SELECT t.`WasteModelID`, t.`WastePeriodID`, t.`Name`, t.`Description`, t.`InitialDate`, t.`FinalDate`, t.`PeriodType`, t.`CarbonContent`, t.`HydrogenContent`, t.`OxygenContent`, t.`NitrogenContent`, t.`SulphurContent`, t.`AshesContent`, t.`ReadilyBiodegradableFraction`, t.`SlowlyBiodegradableFraction`, t.`InertFraction`, t.`AccesibilityFactor`, t.`DraggingFactor`, t.`GlobalDensityByComponents`, t.`CalorificPowerByComponents`, t.`GlobalMoistureContent`, t.`GlobalDensity`, t.`CalorificPower`, t.`GrowthByComponents`, t.`InitialPopulation`, t.`PopulationAnnualGrowth`, t.`DailyUnitWasteGeneration`, t.`UnitWasteGenerationGrowth`
    FROM `WastePeriod` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`WastePeriodID` = WastePeriodID
    ORDER BY t.`WasteModelID`, t.`WastePeriodID`;
    SELECT t.`WasteModelID`, t.`WastePeriodID`, t.`YearID`, t.`MonthID`, t.`MonthlyGeneration`
    FROM `WastePeriodGlobalGeneration` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`WastePeriodID` = WastePeriodID
    ORDER BY t.`WasteModelID`, t.`WastePeriodID`, t.`YearID`, t.`MonthID`;
    SELECT t.`WasteModelID`, t.`WastePeriodID`, t.`ComponentID`, t.`InitialComponentContent`, t.`ComponentContentGrowth`, t.`RecycledFraction`
    FROM `WastePeriodComponent` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`WastePeriodID` = WastePeriodID
    ORDER BY t.`WasteModelID`, t.`WastePeriodID`, t.`ComponentID`;
    SELECT t.`WasteModelID`, t.`WastePeriodID`, t.`ComponentID`, t.`YearID`, t.`MonthID`, t.`MonthlyGeneration`
    FROM `WastePeriodComponentGeneration` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`WastePeriodID` = WastePeriodID
    ORDER BY t.`WasteModelID`, t.`WastePeriodID`, t.`ComponentID`, t.`YearID`, t.`MonthID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WastePeriod_select_ByWasteModelID$$
CREATE PROCEDURE GALVONIX_Moduelo_WastePeriod_select_ByWasteModelID(IN WasteModelID INT)
BEGIN
    SELECT t.`WasteModelID`, t.`WastePeriodID`, t.`Name`, t.`Description`, t.`InitialDate`, t.`FinalDate`, t.`PeriodType`, t.`CarbonContent`, t.`HydrogenContent`, t.`OxygenContent`, t.`NitrogenContent`, t.`SulphurContent`, t.`AshesContent`, t.`ReadilyBiodegradableFraction`, t.`SlowlyBiodegradableFraction`, t.`InertFraction`, t.`AccesibilityFactor`, t.`DraggingFactor`, t.`GlobalDensityByComponents`, t.`CalorificPowerByComponents`, t.`GlobalMoistureContent`, t.`GlobalDensity`, t.`CalorificPower`, t.`GrowthByComponents`, t.`InitialPopulation`, t.`PopulationAnnualGrowth`, t.`DailyUnitWasteGeneration`, t.`UnitWasteGenerationGrowth`
    FROM `WastePeriod` t
    WHERE t.`WasteModelID` = WasteModelID
    ORDER BY t.`WasteModelID`, t.`WastePeriodID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WastePeriod_update$$
CREATE PROCEDURE GALVONIX_Moduelo_WastePeriod_update(IN WasteModelID INT, IN WastePeriodID INT, IN Name VARCHAR(50), IN Description VARCHAR(255), IN InitialDate DATETIME(3), IN FinalDate DATETIME(3), IN PeriodType VARCHAR(3), IN CarbonContent DOUBLE, IN HydrogenContent DOUBLE, IN OxygenContent DOUBLE, IN NitrogenContent DOUBLE, IN SulphurContent DOUBLE, IN AshesContent DOUBLE, IN ReadilyBiodegradableFraction DOUBLE, IN SlowlyBiodegradableFraction DOUBLE, IN InertFraction DOUBLE, IN AccesibilityFactor DOUBLE, IN DraggingFactor DOUBLE, IN GlobalDensityByComponents TINYINT UNSIGNED, IN CalorificPowerByComponents TINYINT UNSIGNED, IN GlobalMoistureContent DOUBLE, IN GlobalDensity DOUBLE, IN CalorificPower DOUBLE, IN GrowthByComponents TINYINT UNSIGNED, IN InitialPopulation DOUBLE, IN PopulationAnnualGrowth DOUBLE, IN DailyUnitWasteGeneration DOUBLE, IN UnitWasteGenerationGrowth DOUBLE, IN Original_WasteModelID INT, IN Original_WastePeriodID INT)
BEGIN
    UPDATE `WastePeriod` t
    SET t.`WasteModelID` = WasteModelID,
        t.`WastePeriodID` = WastePeriodID,
        t.`Name` = Name,
        t.`Description` = Description,
        t.`InitialDate` = InitialDate,
        t.`FinalDate` = FinalDate,
        t.`PeriodType` = PeriodType,
        t.`CarbonContent` = CarbonContent,
        t.`HydrogenContent` = HydrogenContent,
        t.`OxygenContent` = OxygenContent,
        t.`NitrogenContent` = NitrogenContent,
        t.`SulphurContent` = SulphurContent,
        t.`AshesContent` = AshesContent,
        t.`ReadilyBiodegradableFraction` = ReadilyBiodegradableFraction,
        t.`SlowlyBiodegradableFraction` = SlowlyBiodegradableFraction,
        t.`InertFraction` = InertFraction,
        t.`AccesibilityFactor` = AccesibilityFactor,
        t.`DraggingFactor` = DraggingFactor,
        t.`GlobalDensityByComponents` = GlobalDensityByComponents,
        t.`CalorificPowerByComponents` = CalorificPowerByComponents,
        t.`GlobalMoistureContent` = GlobalMoistureContent,
        t.`GlobalDensity` = GlobalDensity,
        t.`CalorificPower` = CalorificPower,
        t.`GrowthByComponents` = GrowthByComponents,
        t.`InitialPopulation` = InitialPopulation,
        t.`PopulationAnnualGrowth` = PopulationAnnualGrowth,
        t.`DailyUnitWasteGeneration` = DailyUnitWasteGeneration,
        t.`UnitWasteGenerationGrowth` = UnitWasteGenerationGrowth
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WastePeriodID` = Original_WastePeriodID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WastePeriodGlobalGeneration_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_WastePeriodGlobalGeneration_delete(IN Original_WasteModelID INT, IN Original_WastePeriodID INT, IN Original_YearID INT, IN Original_MonthID INT)
BEGIN
    DELETE t FROM `WastePeriodGlobalGeneration` t
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WastePeriodID` = Original_WastePeriodID AND t.`YearID` = Original_YearID AND t.`MonthID` = Original_MonthID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WastePeriodGlobalGeneration_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_WastePeriodGlobalGeneration_insert(IN WasteModelID INT, IN WastePeriodID INT, IN YearID INT, IN MonthID INT, IN MonthlyGeneration DOUBLE)
BEGIN
    INSERT INTO `WastePeriodGlobalGeneration` (`WasteModelID`, `WastePeriodID`, `YearID`, `MonthID`, `MonthlyGeneration`)
    VALUES (WasteModelID, WastePeriodID, YearID, MonthID, MonthlyGeneration);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WastePeriodGlobalGeneration_select$$
CREATE PROCEDURE GALVONIX_Moduelo_WastePeriodGlobalGeneration_select()
BEGIN
    SELECT t.`WasteModelID`, t.`WastePeriodID`, t.`YearID`, t.`MonthID`, t.`MonthlyGeneration`
    FROM `WastePeriodGlobalGeneration` t
    ORDER BY t.`WasteModelID`, t.`WastePeriodID`, t.`YearID`, t.`MonthID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WastePeriodGlobalGeneration_update$$
CREATE PROCEDURE GALVONIX_Moduelo_WastePeriodGlobalGeneration_update(IN WasteModelID INT, IN WastePeriodID INT, IN YearID INT, IN MonthID INT, IN MonthlyGeneration DOUBLE, IN Original_WasteModelID INT, IN Original_WastePeriodID INT, IN Original_YearID INT, IN Original_MonthID INT)
BEGIN
    UPDATE `WastePeriodGlobalGeneration` t
    SET t.`WasteModelID` = WasteModelID,
        t.`WastePeriodID` = WastePeriodID,
        t.`YearID` = YearID,
        t.`MonthID` = MonthID,
        t.`MonthlyGeneration` = MonthlyGeneration
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WastePeriodID` = Original_WastePeriodID AND t.`YearID` = Original_YearID AND t.`MonthID` = Original_MonthID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WastePeriodComponent_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_WastePeriodComponent_delete(IN Original_WasteModelID INT, IN Original_WastePeriodID INT, IN Original_ComponentID INT)
BEGIN
    DELETE t FROM `WastePeriodComponent` t
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WastePeriodID` = Original_WastePeriodID AND t.`ComponentID` = Original_ComponentID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WastePeriodComponent_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_WastePeriodComponent_insert(IN WasteModelID INT, IN WastePeriodID INT, IN ComponentID INT, IN InitialComponentContent DOUBLE, IN ComponentContentGrowth DOUBLE, IN RecycledFraction DOUBLE)
BEGIN
    INSERT INTO `WastePeriodComponent` (`WasteModelID`, `WastePeriodID`, `ComponentID`, `InitialComponentContent`, `ComponentContentGrowth`, `RecycledFraction`)
    VALUES (WasteModelID, WastePeriodID, ComponentID, InitialComponentContent, ComponentContentGrowth, RecycledFraction);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WastePeriodComponent_select$$
CREATE PROCEDURE GALVONIX_Moduelo_WastePeriodComponent_select()
BEGIN
    SELECT t.`WasteModelID`, t.`WastePeriodID`, t.`ComponentID`, t.`InitialComponentContent`, t.`ComponentContentGrowth`, t.`RecycledFraction`
    FROM `WastePeriodComponent` t
    ORDER BY t.`WasteModelID`, t.`WastePeriodID`, t.`ComponentID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WastePeriodComponent_update$$
CREATE PROCEDURE GALVONIX_Moduelo_WastePeriodComponent_update(IN WasteModelID INT, IN WastePeriodID INT, IN ComponentID INT, IN InitialComponentContent DOUBLE, IN ComponentContentGrowth DOUBLE, IN RecycledFraction DOUBLE, IN Original_WasteModelID INT, IN Original_WastePeriodID INT, IN Original_ComponentID INT)
BEGIN
    UPDATE `WastePeriodComponent` t
    SET t.`WasteModelID` = WasteModelID,
        t.`WastePeriodID` = WastePeriodID,
        t.`ComponentID` = ComponentID,
        t.`InitialComponentContent` = InitialComponentContent,
        t.`ComponentContentGrowth` = ComponentContentGrowth,
        t.`RecycledFraction` = RecycledFraction
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WastePeriodID` = Original_WastePeriodID AND t.`ComponentID` = Original_ComponentID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WastePeriodComponentGeneration_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_WastePeriodComponentGeneration_delete(IN Original_WasteModelID INT, IN Original_WastePeriodID INT, IN Original_ComponentID INT, IN Original_YearID INT, IN Original_MonthID INT)
BEGIN
    DELETE t FROM `WastePeriodComponentGeneration` t
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WastePeriodID` = Original_WastePeriodID AND t.`ComponentID` = Original_ComponentID AND t.`YearID` = Original_YearID AND t.`MonthID` = Original_MonthID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WastePeriodComponentGeneration_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_WastePeriodComponentGeneration_insert(IN WasteModelID INT, IN WastePeriodID INT, IN ComponentID INT, IN YearID INT, IN MonthID INT, IN MonthlyGeneration DOUBLE)
BEGIN
    INSERT INTO `WastePeriodComponentGeneration` (`WasteModelID`, `WastePeriodID`, `ComponentID`, `YearID`, `MonthID`, `MonthlyGeneration`)
    VALUES (WasteModelID, WastePeriodID, ComponentID, YearID, MonthID, MonthlyGeneration);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WastePeriodComponentGeneration_select$$
CREATE PROCEDURE GALVONIX_Moduelo_WastePeriodComponentGeneration_select()
BEGIN
    SELECT t.`WasteModelID`, t.`WastePeriodID`, t.`ComponentID`, t.`YearID`, t.`MonthID`, t.`MonthlyGeneration`
    FROM `WastePeriodComponentGeneration` t
    ORDER BY t.`WasteModelID`, t.`WastePeriodID`, t.`ComponentID`, t.`YearID`, t.`MonthID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WastePeriodComponentGeneration_update$$
CREATE PROCEDURE GALVONIX_Moduelo_WastePeriodComponentGeneration_update(IN WasteModelID INT, IN WastePeriodID INT, IN ComponentID INT, IN YearID INT, IN MonthID INT, IN MonthlyGeneration DOUBLE, IN Original_WasteModelID INT, IN Original_WastePeriodID INT, IN Original_ComponentID INT, IN Original_YearID INT, IN Original_MonthID INT)
BEGIN
    UPDATE `WastePeriodComponentGeneration` t
    SET t.`WasteModelID` = WasteModelID,
        t.`WastePeriodID` = WastePeriodID,
        t.`ComponentID` = ComponentID,
        t.`YearID` = YearID,
        t.`MonthID` = MonthID,
        t.`MonthlyGeneration` = MonthlyGeneration
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WastePeriodID` = Original_WastePeriodID AND t.`ComponentID` = Original_ComponentID AND t.`YearID` = Original_YearID AND t.`MonthID` = Original_MonthID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulation_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulation_delete(IN Original_WasteModelID INT, IN Original_WasteSimulationID INT)
BEGIN
    DELETE t FROM `WasteSimulation` t
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WasteSimulationID` = Original_WasteSimulationID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulation_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulation_delete_ByID(IN WasteModelID INT, IN WasteSimulationID INT)
BEGIN
    -- Periods and results go with it (ON DELETE CASCADE).
    DELETE t FROM `WasteSimulation` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`WasteSimulationID` = WasteSimulationID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulation_delete_SimulationDataByID$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulation_delete_SimulationDataByID(IN WasteModelID INT, IN WasteSimulationID INT)
BEGIN
    -- Clears the results and keeps the simulation and its periods; the month children cascade.
    DELETE t FROM `WasteSimulationElement` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`WasteSimulationID` = WasteSimulationID;
    DELETE t FROM `WasteSimulationMonth` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`WasteSimulationID` = WasteSimulationID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulation_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulation_insert(IN WasteModelID INT, IN WasteSimulationID INT, IN Name VARCHAR(50), IN Description VARCHAR(255), IN InitialDate DATETIME(3), IN FinalDate DATETIME(3), IN IsSimulated TINYINT UNSIGNED, IN GeneratedWaste DOUBLE, IN RecycledWaste DOUBLE, IN LandfilledWaste DOUBLE, IN LandfilledDryWaste DOUBLE, IN MoistureContent DOUBLE, IN Density DOUBLE, IN CalorificPower DOUBLE, IN ReadilyBiodegradable DOUBLE, IN SlowlyBiodegradable DOUBLE, IN OrganicNonBiodegradable DOUBLE, IN Ashes DOUBLE, IN AccesibilityFactor DOUBLE, IN DraggingFactor DOUBLE)
BEGIN
    INSERT INTO `WasteSimulation` (`WasteModelID`, `WasteSimulationID`, `Name`, `Description`, `InitialDate`, `FinalDate`, `IsSimulated`, `GeneratedWaste`, `RecycledWaste`, `LandfilledWaste`, `LandfilledDryWaste`, `MoistureContent`, `Density`, `CalorificPower`, `ReadilyBiodegradable`, `SlowlyBiodegradable`, `OrganicNonBiodegradable`, `Ashes`, `AccesibilityFactor`, `DraggingFactor`)
    VALUES (WasteModelID, WasteSimulationID, Name, Description, InitialDate, FinalDate, IsSimulated, GeneratedWaste, RecycledWaste, LandfilledWaste, LandfilledDryWaste, MoistureContent, Density, CalorificPower, ReadilyBiodegradable, SlowlyBiodegradable, OrganicNonBiodegradable, Ashes, AccesibilityFactor, DraggingFactor);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulation_select$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulation_select()
BEGIN
    SELECT t.`WasteModelID`, t.`WasteSimulationID`, t.`Name`, t.`Description`, t.`InitialDate`, t.`FinalDate`, t.`IsSimulated`, t.`GeneratedWaste`, t.`RecycledWaste`, t.`LandfilledWaste`, t.`LandfilledDryWaste`, t.`MoistureContent`, t.`Density`, t.`CalorificPower`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`OrganicNonBiodegradable`, t.`Ashes`, t.`AccesibilityFactor`, t.`DraggingFactor`
    FROM `WasteSimulation` t
    ORDER BY t.`WasteModelID`, t.`WasteSimulationID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulation_select_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulation_select_ByID(IN WasteModelID INT, IN WasteSimulationID INT)
BEGIN
    SELECT t.`WasteModelID`, t.`WasteSimulationID`, t.`Name`, t.`Description`, t.`InitialDate`, t.`FinalDate`, t.`IsSimulated`, t.`GeneratedWaste`, t.`RecycledWaste`, t.`LandfilledWaste`, t.`LandfilledDryWaste`, t.`MoistureContent`, t.`Density`, t.`CalorificPower`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`OrganicNonBiodegradable`, t.`Ashes`, t.`AccesibilityFactor`, t.`DraggingFactor`
    FROM `WasteSimulation` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`WasteSimulationID` = WasteSimulationID
    ORDER BY t.`WasteModelID`, t.`WasteSimulationID`;
    SELECT t.`WasteModelID`, t.`WasteSimulationID`, t.`WastePeriodID`
    FROM `WasteSimulationPeriod` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`WasteSimulationID` = WasteSimulationID
    ORDER BY t.`WasteModelID`, t.`WasteSimulationID`, t.`WastePeriodID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulation_select_ByWasteModelID$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulation_select_ByWasteModelID(IN WasteModelID INT)
BEGIN
    SELECT t.`WasteModelID`, t.`WasteSimulationID`, t.`Name`, t.`Description`, t.`InitialDate`, t.`FinalDate`, t.`IsSimulated`, t.`GeneratedWaste`, t.`RecycledWaste`, t.`LandfilledWaste`, t.`LandfilledDryWaste`, t.`MoistureContent`, t.`Density`, t.`CalorificPower`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`OrganicNonBiodegradable`, t.`Ashes`, t.`AccesibilityFactor`, t.`DraggingFactor`
    FROM `WasteSimulation` t
    WHERE t.`WasteModelID` = WasteModelID
    ORDER BY t.`WasteModelID`, t.`WasteSimulationID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulation_select_FullDataByID$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulation_select_FullDataByID(IN WasteModelID INT, IN WasteSimulationID INT)
BEGIN
    SELECT t.`WasteModelID`, t.`WasteSimulationID`, t.`Name`, t.`Description`, t.`InitialDate`, t.`FinalDate`, t.`IsSimulated`, t.`GeneratedWaste`, t.`RecycledWaste`, t.`LandfilledWaste`, t.`LandfilledDryWaste`, t.`MoistureContent`, t.`Density`, t.`CalorificPower`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`OrganicNonBiodegradable`, t.`Ashes`, t.`AccesibilityFactor`, t.`DraggingFactor`
    FROM `WasteSimulation` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`WasteSimulationID` = WasteSimulationID
    ORDER BY t.`WasteModelID`, t.`WasteSimulationID`;
    SELECT t.`WasteModelID`, t.`WasteSimulationID`, t.`WastePeriodID`
    FROM `WasteSimulationPeriod` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`WasteSimulationID` = WasteSimulationID
    ORDER BY t.`WasteModelID`, t.`WasteSimulationID`, t.`WastePeriodID`;
    SELECT t.`WasteModelID`, t.`WasteSimulationID`, t.`WasteElementID`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`NonBiodegradable`, t.`ReadilyNonBiodegradable`, t.`SlowlyNonBiodegradable`, t.`Inert`
    FROM `WasteSimulationElement` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`WasteSimulationID` = WasteSimulationID
    ORDER BY t.`WasteModelID`, t.`WasteSimulationID`, t.`WasteElementID`;
    SELECT t.`WasteModelID`, t.`WasteSimulationID`, t.`YearID`, t.`MonthID`, t.`GeneratedWaste`, t.`RecycledWaste`, t.`LandfilledWaste`, t.`LandfilledDryWaste`, t.`MoistureContent`, t.`Density`, t.`CalorificPower`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`OrganicNonBiodegradable`, t.`Ashes`
    FROM `WasteSimulationMonth` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`WasteSimulationID` = WasteSimulationID
    ORDER BY t.`WasteModelID`, t.`WasteSimulationID`, t.`YearID`, t.`MonthID`;
    SELECT t.`WasteModelID`, t.`WasteSimulationID`, t.`YearID`, t.`MonthID`, t.`WasteElementID`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`NonBiodegradable`, t.`ReadilyNonBiodegradable`, t.`SlowlyNonBiodegradable`, t.`Inert`
    FROM `WasteSimulationMonthElement` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`WasteSimulationID` = WasteSimulationID
    ORDER BY t.`WasteModelID`, t.`WasteSimulationID`, t.`YearID`, t.`MonthID`, t.`WasteElementID`;
    SELECT t.`WasteModelID`, t.`WasteSimulationID`, t.`YearID`, t.`MonthID`, t.`ComponentID`, t.`GeneratedWaste`, t.`RecycledWaste`, t.`LandfilledWaste`, t.`LandfilledDryWaste`, t.`MoistureContent`, t.`Density`, t.`CalorificPower`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`OrganicNonBiodegradable`, t.`Ashes`
    FROM `WasteSimulationMonthComponent` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`WasteSimulationID` = WasteSimulationID
    ORDER BY t.`WasteModelID`, t.`WasteSimulationID`, t.`YearID`, t.`MonthID`, t.`ComponentID`;
    SELECT t.`WasteModelID`, t.`WasteSimulationID`, t.`YearID`, t.`MonthID`, t.`ComponentID`, t.`WasteElementID`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`NonBiodegradable`, t.`ReadilyNonBiodegradable`, t.`SlowlyNonBiodegradable`, t.`Inert`
    FROM `WasteSimulationMonthComponentElement` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`WasteSimulationID` = WasteSimulationID
    ORDER BY t.`WasteModelID`, t.`WasteSimulationID`, t.`YearID`, t.`MonthID`, t.`ComponentID`, t.`WasteElementID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulation_select_MonthDataByID$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulation_select_MonthDataByID(IN WasteModelID INT, IN WasteSimulationID INT)
BEGIN
    SELECT t.`WasteModelID`, t.`WasteSimulationID`, t.`Name`, t.`Description`, t.`InitialDate`, t.`FinalDate`, t.`IsSimulated`, t.`GeneratedWaste`, t.`RecycledWaste`, t.`LandfilledWaste`, t.`LandfilledDryWaste`, t.`MoistureContent`, t.`Density`, t.`CalorificPower`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`OrganicNonBiodegradable`, t.`Ashes`, t.`AccesibilityFactor`, t.`DraggingFactor`
    FROM `WasteSimulation` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`WasteSimulationID` = WasteSimulationID
    ORDER BY t.`WasteModelID`, t.`WasteSimulationID`;
    SELECT t.`WasteModelID`, t.`WasteSimulationID`, t.`YearID`, t.`MonthID`, t.`GeneratedWaste`, t.`RecycledWaste`, t.`LandfilledWaste`, t.`LandfilledDryWaste`, t.`MoistureContent`, t.`Density`, t.`CalorificPower`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`OrganicNonBiodegradable`, t.`Ashes`
    FROM `WasteSimulationMonth` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`WasteSimulationID` = WasteSimulationID
    ORDER BY t.`WasteModelID`, t.`WasteSimulationID`, t.`YearID`, t.`MonthID`;
    SELECT t.`WasteModelID`, t.`WasteSimulationID`, t.`YearID`, t.`MonthID`, t.`WasteElementID`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`NonBiodegradable`, t.`ReadilyNonBiodegradable`, t.`SlowlyNonBiodegradable`, t.`Inert`
    FROM `WasteSimulationMonthElement` t
    WHERE t.`WasteModelID` = WasteModelID AND t.`WasteSimulationID` = WasteSimulationID
    ORDER BY t.`WasteModelID`, t.`WasteSimulationID`, t.`YearID`, t.`MonthID`, t.`WasteElementID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulation_update$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulation_update(IN WasteModelID INT, IN WasteSimulationID INT, IN Name VARCHAR(50), IN Description VARCHAR(255), IN InitialDate DATETIME(3), IN FinalDate DATETIME(3), IN IsSimulated TINYINT UNSIGNED, IN GeneratedWaste DOUBLE, IN RecycledWaste DOUBLE, IN LandfilledWaste DOUBLE, IN LandfilledDryWaste DOUBLE, IN MoistureContent DOUBLE, IN Density DOUBLE, IN CalorificPower DOUBLE, IN ReadilyBiodegradable DOUBLE, IN SlowlyBiodegradable DOUBLE, IN OrganicNonBiodegradable DOUBLE, IN Ashes DOUBLE, IN AccesibilityFactor DOUBLE, IN DraggingFactor DOUBLE, IN Original_WasteModelID INT, IN Original_WasteSimulationID INT)
BEGIN
    UPDATE `WasteSimulation` t
    SET t.`WasteModelID` = WasteModelID,
        t.`WasteSimulationID` = WasteSimulationID,
        t.`Name` = Name,
        t.`Description` = Description,
        t.`InitialDate` = InitialDate,
        t.`FinalDate` = FinalDate,
        t.`IsSimulated` = IsSimulated,
        t.`GeneratedWaste` = GeneratedWaste,
        t.`RecycledWaste` = RecycledWaste,
        t.`LandfilledWaste` = LandfilledWaste,
        t.`LandfilledDryWaste` = LandfilledDryWaste,
        t.`MoistureContent` = MoistureContent,
        t.`Density` = Density,
        t.`CalorificPower` = CalorificPower,
        t.`ReadilyBiodegradable` = ReadilyBiodegradable,
        t.`SlowlyBiodegradable` = SlowlyBiodegradable,
        t.`OrganicNonBiodegradable` = OrganicNonBiodegradable,
        t.`Ashes` = Ashes,
        t.`AccesibilityFactor` = AccesibilityFactor,
        t.`DraggingFactor` = DraggingFactor
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WasteSimulationID` = Original_WasteSimulationID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationPeriod_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationPeriod_delete(IN Original_WasteModelID INT, IN Original_WasteSimulationID INT, IN Original_WastePeriodID INT)
BEGIN
    DELETE t FROM `WasteSimulationPeriod` t
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WasteSimulationID` = Original_WasteSimulationID AND t.`WastePeriodID` = Original_WastePeriodID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationPeriod_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationPeriod_insert(IN WasteModelID INT, IN WasteSimulationID INT, IN WastePeriodID INT)
BEGIN
    INSERT INTO `WasteSimulationPeriod` (`WasteModelID`, `WasteSimulationID`, `WastePeriodID`)
    VALUES (WasteModelID, WasteSimulationID, WastePeriodID);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationPeriod_select$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationPeriod_select()
BEGIN
    SELECT t.`WasteModelID`, t.`WasteSimulationID`, t.`WastePeriodID`
    FROM `WasteSimulationPeriod` t
    ORDER BY t.`WasteModelID`, t.`WasteSimulationID`, t.`WastePeriodID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationPeriod_update$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationPeriod_update(IN WasteModelID INT, IN WasteSimulationID INT, IN WastePeriodID INT, IN Original_WasteModelID INT, IN Original_WasteSimulationID INT, IN Original_WastePeriodID INT)
BEGIN
    UPDATE `WasteSimulationPeriod` t
    SET t.`WasteModelID` = WasteModelID,
        t.`WasteSimulationID` = WasteSimulationID,
        t.`WastePeriodID` = WastePeriodID
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WasteSimulationID` = Original_WasteSimulationID AND t.`WastePeriodID` = Original_WastePeriodID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationElement_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationElement_delete(IN Original_WasteModelID INT, IN Original_WasteSimulationID INT, IN Original_WasteElementID INT)
BEGIN
    DELETE t FROM `WasteSimulationElement` t
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WasteSimulationID` = Original_WasteSimulationID AND t.`WasteElementID` = Original_WasteElementID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationElement_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationElement_insert(IN WasteModelID INT, IN WasteSimulationID INT, IN WasteElementID INT, IN ReadilyBiodegradable DOUBLE, IN SlowlyBiodegradable DOUBLE, IN NonBiodegradable DOUBLE, IN ReadilyNonBiodegradable DOUBLE, IN SlowlyNonBiodegradable DOUBLE, IN Inert DOUBLE)
BEGIN
    INSERT INTO `WasteSimulationElement` (`WasteModelID`, `WasteSimulationID`, `WasteElementID`, `ReadilyBiodegradable`, `SlowlyBiodegradable`, `NonBiodegradable`, `ReadilyNonBiodegradable`, `SlowlyNonBiodegradable`, `Inert`)
    VALUES (WasteModelID, WasteSimulationID, WasteElementID, ReadilyBiodegradable, SlowlyBiodegradable, NonBiodegradable, ReadilyNonBiodegradable, SlowlyNonBiodegradable, Inert);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationElement_select$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationElement_select()
BEGIN
    SELECT t.`WasteModelID`, t.`WasteSimulationID`, t.`WasteElementID`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`NonBiodegradable`, t.`ReadilyNonBiodegradable`, t.`SlowlyNonBiodegradable`, t.`Inert`
    FROM `WasteSimulationElement` t
    ORDER BY t.`WasteModelID`, t.`WasteSimulationID`, t.`WasteElementID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationElement_update$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationElement_update(IN WasteModelID INT, IN WasteSimulationID INT, IN WasteElementID INT, IN ReadilyBiodegradable DOUBLE, IN SlowlyBiodegradable DOUBLE, IN NonBiodegradable DOUBLE, IN ReadilyNonBiodegradable DOUBLE, IN SlowlyNonBiodegradable DOUBLE, IN Inert DOUBLE, IN Original_WasteModelID INT, IN Original_WasteSimulationID INT, IN Original_WasteElementID INT)
BEGIN
    UPDATE `WasteSimulationElement` t
    SET t.`WasteModelID` = WasteModelID,
        t.`WasteSimulationID` = WasteSimulationID,
        t.`WasteElementID` = WasteElementID,
        t.`ReadilyBiodegradable` = ReadilyBiodegradable,
        t.`SlowlyBiodegradable` = SlowlyBiodegradable,
        t.`NonBiodegradable` = NonBiodegradable,
        t.`ReadilyNonBiodegradable` = ReadilyNonBiodegradable,
        t.`SlowlyNonBiodegradable` = SlowlyNonBiodegradable,
        t.`Inert` = Inert
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WasteSimulationID` = Original_WasteSimulationID AND t.`WasteElementID` = Original_WasteElementID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationMonth_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationMonth_delete(IN Original_WasteModelID INT, IN Original_WasteSimulationID INT, IN Original_YearID INT, IN Original_MonthID INT)
BEGIN
    DELETE t FROM `WasteSimulationMonth` t
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WasteSimulationID` = Original_WasteSimulationID AND t.`YearID` = Original_YearID AND t.`MonthID` = Original_MonthID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationMonth_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationMonth_insert(IN WasteModelID INT, IN WasteSimulationID INT, IN YearID INT, IN MonthID INT, IN GeneratedWaste DOUBLE, IN RecycledWaste DOUBLE, IN LandfilledWaste DOUBLE, IN LandfilledDryWaste DOUBLE, IN MoistureContent DOUBLE, IN Density DOUBLE, IN CalorificPower DOUBLE, IN ReadilyBiodegradable DOUBLE, IN SlowlyBiodegradable DOUBLE, IN OrganicNonBiodegradable DOUBLE, IN Ashes DOUBLE)
BEGIN
    INSERT INTO `WasteSimulationMonth` (`WasteModelID`, `WasteSimulationID`, `YearID`, `MonthID`, `GeneratedWaste`, `RecycledWaste`, `LandfilledWaste`, `LandfilledDryWaste`, `MoistureContent`, `Density`, `CalorificPower`, `ReadilyBiodegradable`, `SlowlyBiodegradable`, `OrganicNonBiodegradable`, `Ashes`)
    VALUES (WasteModelID, WasteSimulationID, YearID, MonthID, GeneratedWaste, RecycledWaste, LandfilledWaste, LandfilledDryWaste, MoistureContent, Density, CalorificPower, ReadilyBiodegradable, SlowlyBiodegradable, OrganicNonBiodegradable, Ashes);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationMonth_select$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationMonth_select()
BEGIN
    SELECT t.`WasteModelID`, t.`WasteSimulationID`, t.`YearID`, t.`MonthID`, t.`GeneratedWaste`, t.`RecycledWaste`, t.`LandfilledWaste`, t.`LandfilledDryWaste`, t.`MoistureContent`, t.`Density`, t.`CalorificPower`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`OrganicNonBiodegradable`, t.`Ashes`
    FROM `WasteSimulationMonth` t
    ORDER BY t.`WasteModelID`, t.`WasteSimulationID`, t.`YearID`, t.`MonthID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationMonth_update$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationMonth_update(IN WasteModelID INT, IN WasteSimulationID INT, IN YearID INT, IN MonthID INT, IN GeneratedWaste DOUBLE, IN RecycledWaste DOUBLE, IN LandfilledWaste DOUBLE, IN LandfilledDryWaste DOUBLE, IN MoistureContent DOUBLE, IN Density DOUBLE, IN CalorificPower DOUBLE, IN ReadilyBiodegradable DOUBLE, IN SlowlyBiodegradable DOUBLE, IN OrganicNonBiodegradable DOUBLE, IN Ashes DOUBLE, IN Original_WasteModelID INT, IN Original_WasteSimulationID INT, IN Original_YearID INT, IN Original_MonthID INT)
BEGIN
    UPDATE `WasteSimulationMonth` t
    SET t.`WasteModelID` = WasteModelID,
        t.`WasteSimulationID` = WasteSimulationID,
        t.`YearID` = YearID,
        t.`MonthID` = MonthID,
        t.`GeneratedWaste` = GeneratedWaste,
        t.`RecycledWaste` = RecycledWaste,
        t.`LandfilledWaste` = LandfilledWaste,
        t.`LandfilledDryWaste` = LandfilledDryWaste,
        t.`MoistureContent` = MoistureContent,
        t.`Density` = Density,
        t.`CalorificPower` = CalorificPower,
        t.`ReadilyBiodegradable` = ReadilyBiodegradable,
        t.`SlowlyBiodegradable` = SlowlyBiodegradable,
        t.`OrganicNonBiodegradable` = OrganicNonBiodegradable,
        t.`Ashes` = Ashes
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WasteSimulationID` = Original_WasteSimulationID AND t.`YearID` = Original_YearID AND t.`MonthID` = Original_MonthID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationMonthElement_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationMonthElement_delete(IN Original_WasteModelID INT, IN Original_WasteSimulationID INT, IN Original_YearID INT, IN Original_MonthID INT, IN Original_WasteElementID INT)
BEGIN
    DELETE t FROM `WasteSimulationMonthElement` t
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WasteSimulationID` = Original_WasteSimulationID AND t.`YearID` = Original_YearID AND t.`MonthID` = Original_MonthID AND t.`WasteElementID` = Original_WasteElementID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationMonthElement_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationMonthElement_insert(IN WasteModelID INT, IN WasteSimulationID INT, IN YearID INT, IN MonthID INT, IN WasteElementID INT, IN ReadilyBiodegradable DOUBLE, IN SlowlyBiodegradable DOUBLE, IN NonBiodegradable DOUBLE, IN ReadilyNonBiodegradable DOUBLE, IN SlowlyNonBiodegradable DOUBLE, IN Inert DOUBLE)
BEGIN
    INSERT INTO `WasteSimulationMonthElement` (`WasteModelID`, `WasteSimulationID`, `YearID`, `MonthID`, `WasteElementID`, `ReadilyBiodegradable`, `SlowlyBiodegradable`, `NonBiodegradable`, `ReadilyNonBiodegradable`, `SlowlyNonBiodegradable`, `Inert`)
    VALUES (WasteModelID, WasteSimulationID, YearID, MonthID, WasteElementID, ReadilyBiodegradable, SlowlyBiodegradable, NonBiodegradable, ReadilyNonBiodegradable, SlowlyNonBiodegradable, Inert);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationMonthElement_select$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationMonthElement_select()
BEGIN
    SELECT t.`WasteModelID`, t.`WasteSimulationID`, t.`YearID`, t.`MonthID`, t.`WasteElementID`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`NonBiodegradable`, t.`ReadilyNonBiodegradable`, t.`SlowlyNonBiodegradable`, t.`Inert`
    FROM `WasteSimulationMonthElement` t
    ORDER BY t.`WasteModelID`, t.`WasteSimulationID`, t.`YearID`, t.`MonthID`, t.`WasteElementID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationMonthElement_update$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationMonthElement_update(IN WasteModelID INT, IN WasteSimulationID INT, IN YearID INT, IN MonthID INT, IN WasteElementID INT, IN ReadilyBiodegradable DOUBLE, IN SlowlyBiodegradable DOUBLE, IN NonBiodegradable DOUBLE, IN ReadilyNonBiodegradable DOUBLE, IN SlowlyNonBiodegradable DOUBLE, IN Inert DOUBLE, IN Original_WasteModelID INT, IN Original_WasteSimulationID INT, IN Original_YearID INT, IN Original_MonthID INT, IN Original_WasteElementID INT)
BEGIN
    UPDATE `WasteSimulationMonthElement` t
    SET t.`WasteModelID` = WasteModelID,
        t.`WasteSimulationID` = WasteSimulationID,
        t.`YearID` = YearID,
        t.`MonthID` = MonthID,
        t.`WasteElementID` = WasteElementID,
        t.`ReadilyBiodegradable` = ReadilyBiodegradable,
        t.`SlowlyBiodegradable` = SlowlyBiodegradable,
        t.`NonBiodegradable` = NonBiodegradable,
        t.`ReadilyNonBiodegradable` = ReadilyNonBiodegradable,
        t.`SlowlyNonBiodegradable` = SlowlyNonBiodegradable,
        t.`Inert` = Inert
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WasteSimulationID` = Original_WasteSimulationID AND t.`YearID` = Original_YearID AND t.`MonthID` = Original_MonthID AND t.`WasteElementID` = Original_WasteElementID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationMonthComponent_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationMonthComponent_delete(IN Original_WasteModelID INT, IN Original_WasteSimulationID INT, IN Original_YearID INT, IN Original_MonthID INT, IN Original_ComponentID INT)
BEGIN
    DELETE t FROM `WasteSimulationMonthComponent` t
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WasteSimulationID` = Original_WasteSimulationID AND t.`YearID` = Original_YearID AND t.`MonthID` = Original_MonthID AND t.`ComponentID` = Original_ComponentID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationMonthComponent_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationMonthComponent_insert(IN WasteModelID INT, IN WasteSimulationID INT, IN YearID INT, IN MonthID INT, IN ComponentID INT, IN GeneratedWaste DOUBLE, IN RecycledWaste DOUBLE, IN LandfilledWaste DOUBLE, IN LandfilledDryWaste DOUBLE, IN MoistureContent DOUBLE, IN Density DOUBLE, IN CalorificPower DOUBLE, IN ReadilyBiodegradable DOUBLE, IN SlowlyBiodegradable DOUBLE, IN OrganicNonBiodegradable DOUBLE, IN Ashes DOUBLE)
BEGIN
    INSERT INTO `WasteSimulationMonthComponent` (`WasteModelID`, `WasteSimulationID`, `YearID`, `MonthID`, `ComponentID`, `GeneratedWaste`, `RecycledWaste`, `LandfilledWaste`, `LandfilledDryWaste`, `MoistureContent`, `Density`, `CalorificPower`, `ReadilyBiodegradable`, `SlowlyBiodegradable`, `OrganicNonBiodegradable`, `Ashes`)
    VALUES (WasteModelID, WasteSimulationID, YearID, MonthID, ComponentID, GeneratedWaste, RecycledWaste, LandfilledWaste, LandfilledDryWaste, MoistureContent, Density, CalorificPower, ReadilyBiodegradable, SlowlyBiodegradable, OrganicNonBiodegradable, Ashes);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationMonthComponent_select$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationMonthComponent_select()
BEGIN
    SELECT t.`WasteModelID`, t.`WasteSimulationID`, t.`YearID`, t.`MonthID`, t.`ComponentID`, t.`GeneratedWaste`, t.`RecycledWaste`, t.`LandfilledWaste`, t.`LandfilledDryWaste`, t.`MoistureContent`, t.`Density`, t.`CalorificPower`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`OrganicNonBiodegradable`, t.`Ashes`
    FROM `WasteSimulationMonthComponent` t
    ORDER BY t.`WasteModelID`, t.`WasteSimulationID`, t.`YearID`, t.`MonthID`, t.`ComponentID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationMonthComponent_update$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationMonthComponent_update(IN WasteModelID INT, IN WasteSimulationID INT, IN YearID INT, IN MonthID INT, IN ComponentID INT, IN GeneratedWaste DOUBLE, IN RecycledWaste DOUBLE, IN LandfilledWaste DOUBLE, IN LandfilledDryWaste DOUBLE, IN MoistureContent DOUBLE, IN Density DOUBLE, IN CalorificPower DOUBLE, IN ReadilyBiodegradable DOUBLE, IN SlowlyBiodegradable DOUBLE, IN OrganicNonBiodegradable DOUBLE, IN Ashes DOUBLE, IN Original_WasteModelID INT, IN Original_WasteSimulationID INT, IN Original_YearID INT, IN Original_MonthID INT, IN Original_ComponentID INT)
BEGIN
    UPDATE `WasteSimulationMonthComponent` t
    SET t.`WasteModelID` = WasteModelID,
        t.`WasteSimulationID` = WasteSimulationID,
        t.`YearID` = YearID,
        t.`MonthID` = MonthID,
        t.`ComponentID` = ComponentID,
        t.`GeneratedWaste` = GeneratedWaste,
        t.`RecycledWaste` = RecycledWaste,
        t.`LandfilledWaste` = LandfilledWaste,
        t.`LandfilledDryWaste` = LandfilledDryWaste,
        t.`MoistureContent` = MoistureContent,
        t.`Density` = Density,
        t.`CalorificPower` = CalorificPower,
        t.`ReadilyBiodegradable` = ReadilyBiodegradable,
        t.`SlowlyBiodegradable` = SlowlyBiodegradable,
        t.`OrganicNonBiodegradable` = OrganicNonBiodegradable,
        t.`Ashes` = Ashes
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WasteSimulationID` = Original_WasteSimulationID AND t.`YearID` = Original_YearID AND t.`MonthID` = Original_MonthID AND t.`ComponentID` = Original_ComponentID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationMonthComponentElement_delete$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationMonthComponentElement_delete(IN Original_WasteModelID INT, IN Original_WasteSimulationID INT, IN Original_YearID INT, IN Original_MonthID INT, IN Original_ComponentID INT, IN Original_WasteElementID INT)
BEGIN
    DELETE t FROM `WasteSimulationMonthComponentElement` t
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WasteSimulationID` = Original_WasteSimulationID AND t.`YearID` = Original_YearID AND t.`MonthID` = Original_MonthID AND t.`ComponentID` = Original_ComponentID AND t.`WasteElementID` = Original_WasteElementID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationMonthComponentElement_insert$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationMonthComponentElement_insert(IN WasteModelID INT, IN WasteSimulationID INT, IN YearID INT, IN MonthID INT, IN ComponentID INT, IN WasteElementID INT, IN ReadilyBiodegradable DOUBLE, IN SlowlyBiodegradable DOUBLE, IN NonBiodegradable DOUBLE, IN ReadilyNonBiodegradable DOUBLE, IN SlowlyNonBiodegradable DOUBLE, IN Inert DOUBLE)
BEGIN
    INSERT INTO `WasteSimulationMonthComponentElement` (`WasteModelID`, `WasteSimulationID`, `YearID`, `MonthID`, `ComponentID`, `WasteElementID`, `ReadilyBiodegradable`, `SlowlyBiodegradable`, `NonBiodegradable`, `ReadilyNonBiodegradable`, `SlowlyNonBiodegradable`, `Inert`)
    VALUES (WasteModelID, WasteSimulationID, YearID, MonthID, ComponentID, WasteElementID, ReadilyBiodegradable, SlowlyBiodegradable, NonBiodegradable, ReadilyNonBiodegradable, SlowlyNonBiodegradable, Inert);
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationMonthComponentElement_select$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationMonthComponentElement_select()
BEGIN
    SELECT t.`WasteModelID`, t.`WasteSimulationID`, t.`YearID`, t.`MonthID`, t.`ComponentID`, t.`WasteElementID`, t.`ReadilyBiodegradable`, t.`SlowlyBiodegradable`, t.`NonBiodegradable`, t.`ReadilyNonBiodegradable`, t.`SlowlyNonBiodegradable`, t.`Inert`
    FROM `WasteSimulationMonthComponentElement` t
    ORDER BY t.`WasteModelID`, t.`WasteSimulationID`, t.`YearID`, t.`MonthID`, t.`ComponentID`, t.`WasteElementID`;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_WasteSimulationMonthComponentElement_update$$
CREATE PROCEDURE GALVONIX_Moduelo_WasteSimulationMonthComponentElement_update(IN WasteModelID INT, IN WasteSimulationID INT, IN YearID INT, IN MonthID INT, IN ComponentID INT, IN WasteElementID INT, IN ReadilyBiodegradable DOUBLE, IN SlowlyBiodegradable DOUBLE, IN NonBiodegradable DOUBLE, IN ReadilyNonBiodegradable DOUBLE, IN SlowlyNonBiodegradable DOUBLE, IN Inert DOUBLE, IN Original_WasteModelID INT, IN Original_WasteSimulationID INT, IN Original_YearID INT, IN Original_MonthID INT, IN Original_ComponentID INT, IN Original_WasteElementID INT)
BEGIN
    UPDATE `WasteSimulationMonthComponentElement` t
    SET t.`WasteModelID` = WasteModelID,
        t.`WasteSimulationID` = WasteSimulationID,
        t.`YearID` = YearID,
        t.`MonthID` = MonthID,
        t.`ComponentID` = ComponentID,
        t.`WasteElementID` = WasteElementID,
        t.`ReadilyBiodegradable` = ReadilyBiodegradable,
        t.`SlowlyBiodegradable` = SlowlyBiodegradable,
        t.`NonBiodegradable` = NonBiodegradable,
        t.`ReadilyNonBiodegradable` = ReadilyNonBiodegradable,
        t.`SlowlyNonBiodegradable` = SlowlyNonBiodegradable,
        t.`Inert` = Inert
    WHERE t.`WasteModelID` = Original_WasteModelID AND t.`WasteSimulationID` = Original_WasteSimulationID AND t.`YearID` = Original_YearID AND t.`MonthID` = Original_MonthID AND t.`ComponentID` = Original_ComponentID AND t.`WasteElementID` = Original_WasteElementID;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalYear_select_ByModelID$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalYear_select_ByModelID(IN MeteorologicalModelID INT)
BEGIN
    -- Years are not stored: they are the calendar years that have days.
    SELECT DISTINCT d.`MeteorologicalModelID`, YEAR(d.`MeteorologicalDayID`) AS `MeteorologicalYearID`
    FROM `MeteorologicalDay` d
    WHERE d.`MeteorologicalModelID` = MeteorologicalModelID
    ORDER BY 2;
END$$
DROP PROCEDURE IF EXISTS GALVONIX_Moduelo_MeteorologicalYear_delete_ByID$$
CREATE PROCEDURE GALVONIX_Moduelo_MeteorologicalYear_delete_ByID(IN MeteorologicalModelID INT, IN MeteorologicalYearID INT)
BEGIN
    -- A year is its days: deleting them deletes the year, and their hours cascade.
    DELETE t FROM `MeteorologicalDay` t
    WHERE t.`MeteorologicalModelID` = MeteorologicalModelID AND YEAR(t.`MeteorologicalDayID`) = MeteorologicalYearID;
END$$
DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Reference rows the simulator and the windows need
-- ---------------------------------------------------------------------------------------------

-- Run-off directions of a cell (ModelCell.RunOffDirection; the simulator reads U, D, R, L).
INSERT IGNORE INTO `RunOffDirection` (`DirectionID`, `Name`, `Description`) VALUES
('U', 'Up', 'Run-off towards the upper neighbour cell'),
('D', 'Down', 'Run-off towards the lower neighbour cell'),
('L', 'Left', 'Run-off towards the left neighbour cell'),
('R', 'Right', 'Run-off towards the right neighbour cell');

-- Run-off managements of a cell (ModelCell.RunOffManagement; names as in the model grid).
INSERT IGNORE INTO `RunOffManagement` (`ManagementID`, `Name`, `Description`) VALUES
('CO', 'Connected', 'Run-off connected to the drainage'),
('NC', 'Not Connected', 'Run-off not connected to the drainage'),
('CB', 'Combined', 'Combined run-off management'),
('DK', 'Dike', 'Run-off held by a dike'),
('NE', 'No Evacuation', 'Run-off without evacuation');

-- Leachate recirculation base types: OP = during landfill operation, AC = after landfill closure.
-- ViewOrder follows the simulator's LRSBaseTypes enum.
INSERT IGNORE INTO `LRSBaseType` (`LRSBaseTypeID`, `Phase`, `Name`, `Description`, `ViewOrder`) VALUES
('OPP', 'OP', 'Prewetting', 'Prewetting of the waste on the day its cell is filled', 1),
('OPTAS', 'OP', 'Tipping area spraying', 'Spraying on the tipping area', 2),
('OPSS', 'OP', 'Surface spraying', 'Spraying on surface cells without standing water', 3),
('OPSP', 'OP', 'Surface pond', 'Ponds on surface cells', 4),
('OPHI', 'OP', 'Horizontal injection', 'Horizontal injection into buried waste', 5),
('OPVI', 'OP', 'Vertical injection', 'Vertical injection wells', 6),
('OPVE', 'OP', 'Vertical extraction', 'Vertical extraction wells', 7),
('ACSS', 'AC', 'Surface spraying', 'Spraying on surface cells without standing water', 3),
('ACSP', 'AC', 'Surface pond', 'Ponds on surface cells', 4),
('ACHI', 'AC', 'Horizontal injection', 'Horizontal injection into buried waste', 5),
('ACVI', 'AC', 'Vertical injection', 'Vertical injection wells', 6),
('ACVE', 'AC', 'Vertical extraction', 'Vertical extraction wells', 7);

-- Leachate components: the simulator's Components enum (1..17).
INSERT IGNORE INTO `LeachateComponent` (`LeachateComponentID`, `Name`, `Description`) VALUES
(1, 'DCcho', 'Carbohydrates'),
(2, 'DHcho', 'Fats'),
(3, 'DOcho', 'Proteins'),
(4, 'DAC', 'Cellulose'),
(5, 'DNH3', 'Ammoniacal nitrogen'),
(6, 'DSH2', 'Hydrogen sulphide'),
(7, 'DCO2', 'Carbon dioxide'),
(8, 'DH2', 'Hydrogen'),
(9, 'DCH4', 'Methane'),
(10, 'DN2', 'Nitrogen gas'),
(11, 'DO2', 'Oxygen'),
(12, 'DASH', 'Ashes'),
(13, 'DCnb', 'Non-biodegradable carbon'),
(14, 'DHnb', 'Non-biodegradable hydrogen'),
(15, 'DOnb', 'Non-biodegradable oxygen'),
(16, 'DNnb', 'Non-biodegradable nitrogen'),
(17, 'DSnb', 'Non-biodegradable sulphur');

-- Leachate streams: the simulator's LeachateStreams enum (1..8).
INSERT IGNORE INTO `LeachateStream` (`LeachateStreamID`, `Name`, `Description`) VALUES
(1, 'AvailableLeachate', 'Available leachate'),
(2, 'CollectedLeachate', 'Collected leachate'),
(3, 'LateralSeepage', 'Lateral seepage'),
(4, 'BottomLeakage', 'Bottom leakage'),
(5, 'RecirculatedLeachate', 'Recirculated leachate'),
(6, 'TreatedLeachate', 'Treated leachate'),
(7, 'SurplusLeachate', 'Surplus leachate'),
(8, 'ExtractedLeachate', 'Extracted leachate');

-- Waste elements: the simulator's Elements enum (1..6).
INSERT IGNORE INTO `WasteElement` (`WasteElementID`, `Name`) VALUES
(1, 'Carbon'),
(2, 'Hydrogen'),
(3, 'Oxygen'),
(4, 'Nitrogen'),
(5, 'Sulphur'),
(6, 'Ashes');

-- Evaporation parameters by latitude (degrees, south negative) and month, used for the potential
-- evaporation (Penman and Hargreaves forms in the simulator's Calculator):
--   MaximumInsolationHours     = N, maximum possible sunshine (daylight) hours;
--   IncidentRadiationIntensity = Ra, extraterrestrial radiation, cal cm-2 day-1.
-- Source: FAO Irrigation and Drainage Paper 56 (Allen, Pereira, Raes, Smith, 1998), chapter 3,
-- equations 21 (Ra), 23 (dr), 24 (solar declination), 25 (sunset hour angle) and 34 (N), taken,
-- as in FAO-56 Annex 2 Tables 2.6 (Ra) and 2.7 (N), for the 15th day of each month (day of the
-- year 15, 46, 74, 105, 135, 166, 196, 227, 258, 288, 319, 349). Ra is converted from
-- MJ m-2 day-1 (1 cal cm-2 = 0.041868 MJ m-2) and rounded to a whole number as the column is an
-- integer; N is rounded to 0.1 h. Beyond the polar circles the sunset hour angle is taken as 0
-- (polar night) or pi (polar day).
INSERT IGNORE INTO `EvaporationLatitudeParameter` (`Latitude`, `Month`, `MaximumInsolationHours`, `IncidentRadiationIntensity`) VALUES
(90,1,0.0,0),(90,2,0.0,0),(90,3,0.0,0),(90,4,24.0,462),(90,5,24.0,890),(90,6,24.0,1081),(90,7,24.0,999),(90,8,24.0,652),(90,9,24.0,103),(90,10,0.0,0),(90,11,0.0,0),(90,12,0.0,0),
(89,1,0.0,0),(89,2,0.0,0),(89,3,0.0,0),(89,4,24.0,462),(89,5,24.0,890),(89,6,24.0,1080),(89,7,24.0,999),(89,8,24.0,652),(89,9,24.0,103),(89,10,0.0,0),(89,11,0.0,0),(89,12,0.0,0),
(88,1,0.0,0),(88,2,0.0,0),(88,3,0.0,0),(88,4,24.0,462),(88,5,24.0,890),(88,6,24.0,1080),(88,7,24.0,998),(88,8,24.0,651),(88,9,24.0,103),(88,10,0.0,0),(88,11,0.0,0),(88,12,0.0,0),
(87,1,0.0,0),(87,2,0.0,0),(87,3,3.4,1),(87,4,24.0,461),(87,5,24.0,889),(87,6,24.0,1079),(87,7,24.0,997),(87,8,24.0,651),(87,9,18.0,110),(87,10,0.0,0),(87,11,0.0,0),(87,12,0.0,0),
(86,1,0.0,0),(86,2,0.0,0),(86,3,6.3,11),(86,4,24.0,461),(86,5,24.0,888),(86,6,24.0,1078),(86,7,24.0,996),(86,8,24.0,650),(86,9,16.2,122),(86,10,0.0,0),(86,11,0.0,0),(86,12,0.0,0),
(85,1,0.0,0),(85,2,0.0,0),(85,3,7.6,24),(85,4,24.0,460),(85,5,24.0,887),(85,6,24.0,1077),(85,7,24.0,995),(85,8,24.0,649),(85,9,15.3,136),(85,10,0.0,0),(85,11,0.0,0),(85,12,0.0,0),
(84,1,0.0,0),(84,2,0.0,0),(84,3,8.4,37),(84,4,24.0,459),(84,5,24.0,885),(84,6,24.0,1075),(84,7,24.0,993),(84,8,24.0,648),(84,9,14.7,150),(84,10,0.0,0),(84,11,0.0,0),(84,12,0.0,0),
(83,1,0.0,0),(83,2,0.0,0),(83,3,9.0,52),(83,4,24.0,459),(83,5,24.0,884),(83,6,24.0,1073),(83,7,24.0,991),(83,8,24.0,647),(83,9,14.3,164),(83,10,0.0,0),(83,11,0.0,0),(83,12,0.0,0),
(82,1,0.0,0),(82,2,0.0,0),(82,3,9.4,66),(82,4,24.0,457),(82,5,24.0,882),(82,6,24.0,1070),(82,7,24.0,989),(82,8,24.0,645),(82,9,14.0,179),(82,10,0.0,0),(82,11,0.0,0),(82,12,0.0,0),
(81,1,0.0,0),(81,2,0.0,0),(81,3,9.7,81),(81,4,24.0,456),(81,5,24.0,879),(81,6,24.0,1067),(81,7,24.0,986),(81,8,24.0,644),(81,9,13.8,194),(81,10,0.0,0),(81,11,0.0,0),(81,12,0.0,0),
(80,1,0.0,0),(80,2,0.0,0),(80,3,9.9,97),(80,4,21.6,457),(80,5,24.0,877),(80,6,24.0,1064),(80,7,24.0,984),(80,8,24.0,642),(80,9,13.6,209),(80,10,1.9,1),(80,11,0.0,0),(80,12,0.0,0),
(79,1,0.0,0),(79,2,0.0,0),(79,3,10.1,112),(79,4,19.9,462),(79,5,24.0,874),(79,6,24.0,1061),(79,7,24.0,980),(79,8,24.0,640),(79,9,13.5,223),(79,10,3.8,7),(79,11,0.0,0),(79,12,0.0,0),
(78,1,0.0,0),(78,2,0.0,0),(78,3,10.3,127),(78,4,18.9,469),(78,5,24.0,871),(78,6,24.0,1057),(78,7,24.0,977),(78,8,24.0,637),(78,9,13.3,238),(78,10,4.9,15),(78,11,0.0,0),(78,12,0.0,0),
(77,1,0.0,0),(77,2,0.0,0),(77,3,10.4,142),(77,4,18.2,477),(77,5,24.0,867),(77,6,24.0,1053),(77,7,24.0,973),(77,8,24.0,635),(77,9,13.2,253),(77,10,5.6,26),(77,11,0.0,0),(77,12,0.0,0),
(76,1,0.0,0),(76,2,2.7,3),(76,3,10.5,158),(76,4,17.6,487),(76,5,24.0,864),(76,6,24.0,1049),(76,7,24.0,969),(76,8,22.4,633),(76,9,13.1,267),(76,10,6.2,37),(76,11,0.0,0),(76,12,0.0,0),
(75,1,0.0,0),(75,2,3.9,10),(75,3,10.6,173),(75,4,17.2,497),(75,5,24.0,860),(75,6,24.0,1044),(75,7,24.0,965),(75,8,20.7,635),(75,9,13.1,282),(75,10,6.7,49),(75,11,0.0,0),(75,12,0.0,0),
(74,1,0.0,0),(74,2,4.7,18),(74,3,10.7,188),(74,4,16.8,507),(74,5,24.0,856),(74,6,24.0,1039),(74,7,24.0,960),(74,8,19.8,639),(74,9,13.0,297),(74,10,7.1,61),(74,11,0.0,0),(74,12,0.0,0),
(73,1,0.0,0),(73,2,5.3,28),(73,3,10.8,203),(73,4,16.4,517),(73,5,24.0,851),(73,6,24.0,1033),(73,7,24.0,955),(73,8,19.0,645),(73,9,12.9,311),(73,10,7.5,74),(73,11,0.0,0),(73,12,0.0,0),
(72,1,0.0,0),(72,2,5.8,39),(72,3,10.9,219),(72,4,16.1,528),(72,5,24.0,847),(72,6,24.0,1028),(72,7,24.0,950),(72,8,18.5,651),(72,9,12.9,326),(72,10,7.8,87),(72,11,0.0,0),(72,12,0.0,0),
(71,1,0.0,0),(71,2,6.3,50),(71,3,10.9,234),(71,4,15.9,539),(71,5,23.0,842),(71,6,24.0,1022),(71,7,24.0,944),(71,8,18.0,658),(71,9,12.8,340),(71,10,8.0,101),(71,11,0.0,0),(71,12,0.0,0),
(70,1,0.0,0),(70,2,6.7,62),(70,3,11.0,249),(70,4,15.7,550),(70,5,21.3,841),(70,6,24.0,1015),(70,7,24.0,939),(70,8,17.6,665),(70,9,12.8,354),(70,10,8.3,115),(70,11,2.3,3),(70,12,0.0,0),
(69,1,0.0,0),(69,2,7.0,75),(69,3,11.1,264),(69,4,15.4,561),(69,5,20.4,842),(69,6,24.0,1009),(69,7,24.0,932),(69,8,17.3,673),(69,9,12.7,368),(69,10,8.5,129),(69,11,3.3,8),(69,12,0.0,0),
(68,1,2.2,2),(68,2,7.3,88),(68,3,11.1,279),(68,4,15.3,572),(68,5,19.7,843),(68,6,24.0,1002),(68,7,22.2,927),(68,8,16.9,681),(68,9,12.7,382),(68,10,8.7,143),(68,11,4.1,16),(68,12,0.0,0),
(67,1,3.2,8),(67,2,7.5,101),(67,3,11.1,294),(67,4,15.1,583),(67,5,19.1,846),(67,6,24.0,995),(67,7,21.0,925),(67,8,16.7,689),(67,9,12.7,396),(67,10,8.8,157),(67,11,4.7,25),(67,12,0.0,0),
(66,1,3.9,15),(66,2,7.8,115),(66,3,11.2,309),(66,4,14.9,594),(66,5,18.7,850),(66,6,22.1,989),(66,7,20.3,925),(66,8,16.4,697),(66,9,12.6,410),(66,10,9.0,171),(66,11,5.1,34),(66,12,1.9,2),
(65,1,4.5,24),(65,2,8.0,128),(65,3,11.2,323),(65,4,14.8,605),(65,5,18.3,853),(65,6,21.0,986),(65,7,19.7,925),(65,8,16.2,705),(65,9,12.6,424),(65,10,9.1,186),(65,11,5.6,45),(65,12,3.0,7),
(64,1,5.0,33),(64,2,8.2,142),(64,3,11.3,338),(64,4,14.7,616),(64,5,17.9,858),(64,6,20.3,984),(64,7,19.2,927),(64,8,16.0,714),(64,9,12.6,437),(64,10,9.3,200),(64,11,5.9,56),(64,12,3.7,14),
(63,1,5.4,44),(63,2,8.3,156),(63,3,11.3,353),(63,4,14.6,626),(63,5,17.6,862),(63,6,19.7,984),(63,7,18.7,928),(63,8,15.8,722),(63,9,12.6,451),(63,10,9.4,215),(63,11,6.3,67),(63,12,4.3,22),
(62,1,5.7,54),(62,2,8.5,171),(62,3,11.3,367),(62,4,14.4,637),(62,5,17.3,866),(62,6,19.2,984),(62,7,18.4,930),(62,8,15.6,730),(62,9,12.5,464),(62,10,9.5,229),(62,11,6.5,79),(62,12,4.8,31),
(61,1,6.1,66),(61,2,8.7,185),(61,3,11.3,382),(61,4,14.3,648),(61,5,17.1,871),(61,6,18.8,984),(61,7,18.0,932),(61,8,15.5,738),(61,9,12.5,477),(61,10,9.6,244),(61,11,6.8,92),(61,12,5.2,41),
(60,1,6.4,78),(60,2,8.8,199),(60,3,11.4,396),(60,4,14.2,658),(60,5,16.8,876),(60,6,18.4,985),(60,7,17.7,935),(60,8,15.3,746),(60,9,12.5,490),(60,10,9.7,259),(60,11,7.1,104),(60,12,5.6,52),
(59,1,6.6,90),(59,2,8.9,214),(59,3,11.4,410),(59,4,14.2,668),(59,5,16.6,880),(59,6,18.1,985),(59,7,17.4,937),(59,8,15.2,754),(59,9,12.5,503),(59,10,9.8,273),(59,11,7.3,118),(59,12,5.9,63),
(58,1,6.9,103),(58,2,9.1,228),(58,3,11.4,424),(58,4,14.1,678),(58,5,16.4,885),(58,6,17.8,987),(58,7,17.2,940),(58,8,15.1,762),(58,9,12.5,516),(58,10,9.9,288),(58,11,7.5,131),(58,12,6.2,74),
(57,1,7.1,116),(57,2,9.2,243),(57,3,11.4,438),(57,4,14.0,688),(57,5,16.2,890),(57,6,17.5,988),(57,7,17.0,943),(57,8,14.9,770),(57,9,12.4,528),(57,10,10.0,302),(57,11,7.7,144),(57,12,6.5,87),
(56,1,7.3,129),(56,2,9.3,258),(56,3,11.5,452),(56,4,13.9,698),(56,5,16.1,894),(56,6,17.3,989),(56,7,16.8,945),(56,8,14.8,778),(56,9,12.4,541),(56,10,10.0,317),(56,11,7.9,158),(56,12,6.7,99),
(55,1,7.5,142),(55,2,9.4,272),(55,3,11.5,465),(55,4,13.8,708),(55,5,15.9,899),(55,6,17.1,990),(55,7,16.6,948),(55,8,14.7,785),(55,9,12.4,553),(55,10,10.1,331),(55,11,8.0,172),(55,12,6.9,112),
(54,1,7.7,156),(54,2,9.5,287),(54,3,11.5,479),(54,4,13.8,717),(54,5,15.7,903),(54,6,16.8,992),(54,7,16.4,951),(54,8,14.6,792),(54,9,12.4,565),(54,10,10.2,345),(54,11,8.2,186),(54,12,7.1,125),
(53,1,7.9,170),(53,2,9.6,301),(53,3,11.5,492),(53,4,13.7,726),(53,5,15.6,907),(53,6,16.6,993),(53,7,16.2,953),(53,8,14.5,800),(53,9,12.4,577),(53,10,10.3,360),(53,11,8.3,200),(53,12,7.3,138),
(52,1,8.0,184),(52,2,9.7,316),(52,3,11.5,505),(52,4,13.6,735),(52,5,15.5,912),(52,6,16.5,994),(52,7,16.0,956),(52,8,14.4,807),(52,9,12.4,589),(52,10,10.3,374),(52,11,8.5,214),(52,12,7.5,152),
(51,1,8.2,198),(51,2,9.8,331),(51,3,11.6,518),(51,4,13.6,744),(51,5,15.3,916),(51,6,16.3,995),(51,7,15.9,958),(51,8,14.3,814),(51,9,12.3,600),(51,10,10.4,388),(51,11,8.6,229),(51,12,7.7,165),
(50,1,8.3,212),(50,2,9.8,345),(50,3,11.6,531),(50,4,13.5,753),(50,5,15.2,920),(50,6,16.1,996),(50,7,15.7,961),(50,8,14.3,820),(50,9,12.3,612),(50,10,10.4,402),(50,11,8.7,243),(50,12,7.9,179),
(49,1,8.5,227),(49,2,9.9,360),(49,3,11.6,544),(49,4,13.5,761),(49,5,15.1,923),(49,6,16.0,997),(49,7,15.6,963),(49,8,14.2,827),(49,9,12.3,623),(49,10,10.5,416),(49,11,8.9,257),(49,12,8.0,193),
(48,1,8.6,241),(48,2,10.0,374),(48,3,11.6,557),(48,4,13.4,770),(48,5,15.0,927),(48,6,15.8,998),(48,7,15.5,965),(48,8,14.1,833),(48,9,12.3,634),(48,10,10.5,430),(48,11,9.0,272),(48,12,8.2,208),
(47,1,8.7,256),(47,2,10.1,388),(47,3,11.6,569),(47,4,13.4,778),(47,5,14.9,930),(47,6,15.7,999),(47,7,15.3,967),(47,8,14.0,839),(47,9,12.3,645),(47,10,10.6,444),(47,11,9.1,286),(47,12,8.3,222),
(46,1,8.8,270),(46,2,10.1,403),(46,3,11.6,581),(46,4,13.3,786),(46,5,14.8,933),(46,6,15.5,999),(46,7,15.2,968),(46,8,13.9,845),(46,9,12.3,655),(46,10,10.6,457),(46,11,9.2,301),(46,12,8.5,236),
(45,1,9.0,285),(45,2,10.2,417),(45,3,11.6,593),(45,4,13.3,793),(45,5,14.7,936),(45,6,15.4,1000),(45,7,15.1,970),(45,8,13.9,850),(45,9,12.3,666),(45,10,10.7,471),(45,11,9.3,316),(45,12,8.6,251),
(44,1,9.1,300),(44,2,10.3,431),(44,3,11.6,605),(44,4,13.2,801),(44,5,14.6,939),(44,6,15.3,1000),(44,7,15.0,971),(44,8,13.8,856),(44,9,12.3,676),(44,10,10.7,484),(44,11,9.4,330),(44,12,8.7,265),
(43,1,9.2,314),(43,2,10.3,445),(43,3,11.7,617),(43,4,13.2,808),(43,5,14.5,942),(43,6,15.2,1000),(43,7,14.9,972),(43,8,13.8,861),(43,9,12.3,686),(43,10,10.8,498),(43,11,9.5,345),(43,12,8.8,280),
(42,1,9.3,329),(42,2,10.4,459),(42,3,11.7,628),(42,4,13.2,815),(42,5,14.4,944),(42,6,15.0,1000),(42,7,14.8,973),(42,8,13.7,866),(42,9,12.3,696),(42,10,10.8,511),(42,11,9.6,359),(42,12,9.0,295),
(41,1,9.4,344),(41,2,10.4,473),(41,3,11.7,640),(41,4,13.1,822),(41,5,14.3,947),(41,6,14.9,1000),(41,7,14.7,974),(41,8,13.6,871),(41,9,12.2,705),(41,10,10.9,524),(41,11,9.7,374),(41,12,9.1,310),
(40,1,9.5,359),(40,2,10.5,487),(40,3,11.7,651),(40,4,13.1,828),(40,5,14.2,949),(40,6,14.8,999),(40,7,14.6,974),(40,8,13.6,875),(40,9,12.2,715),(40,10,10.9,537),(40,11,9.7,388),(40,12,9.2,324),
(39,1,9.6,373),(39,2,10.5,500),(39,3,11.7,662),(39,4,13.0,834),(39,5,14.1,950),(39,6,14.7,999),(39,7,14.5,975),(39,8,13.5,880),(39,9,12.2,724),(39,10,10.9,549),(39,11,9.8,403),(39,12,9.3,339),
(38,1,9.6,388),(38,2,10.6,514),(38,3,11.7,672),(38,4,13.0,840),(38,5,14.1,952),(38,6,14.6,998),(38,7,14.4,975),(38,8,13.5,884),(38,9,12.2,733),(38,10,11.0,562),(38,11,9.9,417),(38,12,9.4,354),
(37,1,9.7,403),(37,2,10.6,527),(37,3,11.7,683),(37,4,13.0,846),(37,5,14.0,953),(37,6,14.5,997),(37,7,14.3,975),(37,8,13.4,888),(37,9,12.2,741),(37,10,11.0,574),(37,11,10.0,431),(37,12,9.5,369),
(36,1,9.8,417),(36,2,10.7,540),(36,3,11.7,693),(36,4,12.9,852),(36,5,13.9,954),(36,6,14.4,995),(36,7,14.2,975),(36,8,13.4,891),(36,9,12.2,750),(36,10,11.1,587),(36,11,10.0,446),(36,12,9.6,383),
(35,1,9.9,432),(35,2,10.7,554),(35,3,11.7,703),(35,4,12.9,857),(35,5,13.8,955),(35,6,14.3,994),(35,7,14.1,974),(35,8,13.3,895),(35,9,12.2,758),(35,10,11.1,599),(35,11,10.1,460),(35,12,9.7,398),
(34,1,10.0,446),(34,2,10.8,567),(34,3,11.8,713),(34,4,12.9,862),(34,5,13.8,956),(34,6,14.3,992),(34,7,14.1,973),(34,8,13.3,898),(34,9,12.2,766),(34,10,11.1,611),(34,11,10.2,474),(34,12,9.7,413),
(33,1,10.1,461),(33,2,10.8,579),(33,3,11.8,723),(33,4,12.8,867),(33,5,13.7,956),(33,6,14.2,990),(33,7,14.0,972),(33,8,13.2,901),(33,9,12.2,774),(33,10,11.2,622),(33,11,10.3,488),(33,12,9.8,428),
(32,1,10.1,475),(32,2,10.9,592),(32,3,11.8,732),(32,4,12.8,872),(32,5,13.6,956),(32,6,14.1,988),(32,7,13.9,971),(32,8,13.2,903),(32,9,12.2,782),(32,10,11.2,634),(32,11,10.3,502),(32,12,9.9,442),
(31,1,10.2,489),(31,2,10.9,605),(31,3,11.8,742),(31,4,12.8,876),(31,5,13.6,956),(31,6,14.0,986),(31,7,13.8,970),(31,8,13.1,906),(31,9,12.2,789),(31,10,11.2,645),(31,11,10.4,516),(31,12,10.0,457),
(30,1,10.3,504),(30,2,11.0,617),(30,3,11.8,751),(30,4,12.7,880),(30,5,13.5,956),(30,6,13.9,983),(30,7,13.7,968),(30,8,13.1,908),(30,9,12.2,796),(30,10,11.2,657),(30,11,10.5,529),(30,12,10.1,471),
(29,1,10.3,518),(29,2,11.0,629),(29,3,11.8,759),(29,4,12.7,884),(29,5,13.5,955),(29,6,13.8,980),(29,7,13.7,966),(29,8,13.0,909),(29,9,12.2,803),(29,10,11.3,668),(29,11,10.5,543),(29,12,10.2,486),
(28,1,10.4,532),(28,2,11.0,641),(28,3,11.8,768),(28,4,12.7,887),(28,5,13.4,954),(28,6,13.8,977),(28,7,13.6,964),(28,8,13.0,911),(28,9,12.1,809),(28,10,11.3,679),(28,11,10.6,556),(28,12,10.2,500),
(27,1,10.5,546),(27,2,11.1,653),(27,3,11.8,776),(27,4,12.7,891),(27,5,13.3,953),(27,6,13.7,974),(27,7,13.5,962),(27,8,13.0,912),(27,9,12.1,816),(27,10,11.3,689),(27,11,10.6,570),(27,12,10.3,515),
(26,1,10.5,559),(26,2,11.1,665),(26,3,11.8,784),(26,4,12.6,894),(26,5,13.3,952),(26,6,13.6,970),(26,7,13.5,959),(26,8,12.9,914),(26,9,12.1,822),(26,10,11.4,700),(26,11,10.7,583),(26,12,10.4,529),
(25,1,10.6,573),(25,2,11.2,676),(25,3,11.8,792),(25,4,12.6,896),(25,5,13.2,950),(25,6,13.5,967),(25,7,13.4,956),(25,8,12.9,914),(25,9,12.1,828),(25,10,11.4,710),(25,11,10.8,596),(25,12,10.5,543),
(24,1,10.7,587),(24,2,11.2,687),(24,3,11.8,800),(24,4,12.6,899),(24,5,13.2,948),(24,6,13.5,963),(24,7,13.3,953),(24,8,12.8,915),(24,9,12.1,833),(24,10,11.4,720),(24,11,10.8,609),(24,12,10.5,557),
(23,1,10.7,600),(23,2,11.2,699),(23,3,11.8,807),(23,4,12.5,901),(23,5,13.1,946),(23,6,13.4,958),(23,7,13.3,950),(23,8,12.8,915),(23,9,12.1,839),(23,10,11.4,730),(23,11,10.9,622),(23,12,10.6,571),
(22,1,10.8,613),(22,2,11.3,710),(22,3,11.9,814),(22,4,12.5,903),(22,5,13.1,944),(22,6,13.3,954),(22,7,13.2,946),(22,8,12.8,915),(22,9,12.1,844),(22,10,11.5,739),(22,11,10.9,635),(22,12,10.7,585),
(21,1,10.9,627),(21,2,11.3,720),(21,3,11.9,821),(21,4,12.5,905),(21,5,13.0,941),(21,6,13.3,949),(21,7,13.2,943),(21,8,12.7,915),(21,9,12.1,849),(21,10,11.5,749),(21,11,11.0,647),(21,12,10.7,598),
(20,1,10.9,640),(20,2,11.3,731),(20,3,11.9,828),(20,4,12.5,906),(20,5,13.0,939),(20,6,13.2,944),(20,7,13.1,938),(20,8,12.7,915),(20,9,12.1,853),(20,10,11.5,758),(20,11,11.0,659),(20,12,10.8,612),
(19,1,11.0,652),(19,2,11.4,741),(19,3,11.9,834),(19,4,12.4,907),(19,5,12.9,936),(19,6,13.1,939),(19,7,13.0,934),(19,8,12.6,914),(19,9,12.1,858),(19,10,11.6,767),(19,11,11.1,672),(19,12,10.9,625),
(18,1,11.0,665),(18,2,11.4,751),(18,3,11.9,840),(18,4,12.4,908),(18,5,12.8,932),(18,6,13.1,934),(18,7,13.0,930),(18,8,12.6,913),(18,9,12.1,862),(18,10,11.6,776),(18,11,11.1,684),(18,12,10.9,639),
(17,1,11.1,678),(17,2,11.5,761),(17,3,11.9,846),(17,4,12.4,909),(17,5,12.8,929),(17,6,13.0,928),(17,7,12.9,925),(17,8,12.6,912),(17,9,12.1,865),(17,10,11.6,784),(17,11,11.2,696),(17,12,11.0,652),
(16,1,11.1,690),(16,2,11.5,771),(16,3,11.9,852),(16,4,12.4,909),(16,5,12.7,925),(16,6,12.9,922),(16,7,12.9,920),(16,8,12.5,910),(16,9,12.1,869),(16,10,11.6,793),(16,11,11.2,707),(16,12,11.1,665),
(15,1,11.2,702),(15,2,11.5,780),(15,3,11.9,857),(15,4,12.3,909),(15,5,12.7,921),(15,6,12.9,916),(15,7,12.8,915),(15,8,12.5,909),(15,9,12.1,872),(15,10,11.7,801),(15,11,11.3,719),(15,12,11.1,678),
(14,1,11.3,715),(14,2,11.6,790),(14,3,11.9,862),(14,4,12.3,909),(14,5,12.7,916),(14,6,12.8,910),(14,7,12.8,909),(14,8,12.5,907),(14,9,12.1,875),(14,10,11.7,808),(14,11,11.3,730),(14,12,11.2,691),
(13,1,11.3,726),(13,2,11.6,799),(13,3,11.9,867),(13,4,12.3,909),(13,5,12.6,912),(13,6,12.8,903),(13,7,12.7,904),(13,8,12.4,904),(13,9,12.1,878),(13,10,11.7,816),(13,11,11.4,741),(13,12,11.2,703),
(12,1,11.4,738),(12,2,11.6,807),(12,3,11.9,872),(12,4,12.3,908),(12,5,12.6,907),(12,6,12.7,897),(12,7,12.6,898),(12,8,12.4,902),(12,9,12.1,881),(12,10,11.7,823),(12,11,11.4,752),(12,12,11.3,716),
(11,1,11.4,750),(11,2,11.7,816),(11,3,11.9,876),(11,4,12.2,907),(11,5,12.5,902),(11,6,12.6,890),(11,7,12.6,891),(11,8,12.4,899),(11,9,12.1,883),(11,10,11.7,830),(11,11,11.5,763),(11,12,11.4,728),
(10,1,11.5,761),(10,2,11.7,824),(10,3,11.9,880),(10,4,12.2,906),(10,5,12.5,897),(10,6,12.6,882),(10,7,12.5,885),(10,8,12.3,896),(10,9,12.0,885),(10,10,11.8,837),(10,11,11.5,774),(10,12,11.4,740),
(9,1,11.5,772),(9,2,11.7,832),(9,3,11.9,884),(9,4,12.2,904),(9,5,12.4,891),(9,6,12.5,875),(9,7,12.5,878),(9,8,12.3,893),(9,9,12.0,886),(9,10,11.8,844),(9,11,11.6,784),(9,12,11.5,752),
(8,1,11.6,783),(8,2,11.7,840),(8,3,11.9,887),(8,4,12.2,902),(8,5,12.4,885),(8,6,12.5,867),(8,7,12.4,872),(8,8,12.3,889),(8,9,12.0,888),(8,10,11.8,850),(8,11,11.6,794),(8,12,11.5,764),
(7,1,11.6,794),(7,2,11.8,848),(7,3,12.0,890),(7,4,12.2,900),(7,5,12.3,879),(7,6,12.4,859),(7,7,12.4,864),(7,8,12.2,885),(7,9,12.0,889),(7,10,11.8,856),(7,11,11.7,804),(7,12,11.6,775),
(6,1,11.7,805),(6,2,11.8,855),(6,3,12.0,893),(6,4,12.1,898),(6,5,12.3,873),(6,6,12.3,851),(6,7,12.3,857),(6,8,12.2,881),(6,9,12.0,890),(6,10,11.9,862),(6,11,11.7,814),(6,12,11.7,786),
(5,1,11.7,815),(5,2,11.8,862),(5,3,12.0,896),(5,4,12.1,895),(5,5,12.2,866),(5,6,12.3,843),(5,7,12.3,850),(5,8,12.2,877),(5,9,12.0,890),(5,10,11.9,868),(5,11,11.8,823),(5,12,11.7,798),
(4,1,11.8,825),(4,2,11.9,869),(4,3,12.0,898),(4,4,12.1,893),(4,5,12.2,860),(4,6,12.2,834),(4,7,12.2,842),(4,8,12.1,872),(4,9,12.0,891),(4,10,11.9,873),(4,11,11.8,833),(4,12,11.8,809),
(3,1,11.8,835),(3,2,11.9,876),(3,3,12.0,901),(3,4,12.1,889),(3,5,12.1,853),(3,6,12.2,826),(3,7,12.2,834),(3,8,12.1,867),(3,9,12.0,891),(3,10,11.9,878),(3,11,11.9,842),(3,12,11.8,819),
(2,1,11.9,845),(2,2,11.9,882),(2,3,12.0,902),(2,4,12.0,886),(2,5,12.1,846),(2,6,12.1,817),(2,7,12.1,826),(2,8,12.1,862),(2,9,12.0,890),(2,10,12.0,883),(2,11,11.9,850),(2,12,11.9,830),
(1,1,11.9,854),(1,2,12.0,888),(1,3,12.0,904),(1,4,12.0,882),(1,5,12.0,838),(1,6,12.1,808),(1,7,12.1,817),(1,8,12.0,857),(1,9,12.0,890),(1,10,12.0,888),(1,11,12.0,859),(1,12,11.9,840),
(0,1,12.0,864),(0,2,12.0,894),(0,3,12.0,905),(0,4,12.0,879),(0,5,12.0,830),(0,6,12.0,798),(0,7,12.0,809),(0,8,12.0,851),(0,9,12.0,889),(0,10,12.0,892),(0,11,12.0,867),(0,12,12.0,851),
(-1,1,12.1,873),(-1,2,12.0,900),(-1,3,12.0,906),(-1,4,12.0,874),(-1,5,12.0,823),(-1,6,11.9,789),(-1,7,11.9,800),(-1,8,12.0,846),(-1,9,12.0,888),(-1,10,12.0,896),(-1,11,12.0,876),(-1,12,12.1,860),
(-2,1,12.1,882),(-2,2,12.1,905),(-2,3,12.0,907),(-2,4,12.0,870),(-2,5,11.9,814),(-2,6,11.9,779),(-2,7,11.9,791),(-2,8,11.9,840),(-2,9,12.0,887),(-2,10,12.0,900),(-2,11,12.1,884),(-2,12,12.1,870),
(-3,1,12.2,890),(-3,2,12.1,910),(-3,3,12.0,908),(-3,4,11.9,865),(-3,5,11.9,806),(-3,6,11.8,769),(-3,7,11.8,782),(-3,8,11.9,833),(-3,9,12.0,885),(-3,10,12.1,903),(-3,11,12.1,891),(-3,12,12.2,880),
(-4,1,12.2,899),(-4,2,12.1,915),(-4,3,12.0,908),(-4,4,11.9,860),(-4,5,11.8,798),(-4,6,11.8,759),(-4,7,11.8,772),(-4,8,11.9,827),(-4,9,12.0,883),(-4,10,12.1,907),(-4,11,12.2,899),(-4,12,12.2,889),
(-5,1,12.3,907),(-5,2,12.2,920),(-5,3,12.0,908),(-5,4,11.9,855),(-5,5,11.8,789),(-5,6,11.7,749),(-5,7,11.7,763),(-5,8,11.8,820),(-5,9,12.0,881),(-5,10,12.1,910),(-5,11,12.2,906),(-5,12,12.3,898),
(-6,1,12.3,915),(-6,2,12.2,924),(-6,3,12.0,907),(-6,4,11.9,850),(-6,5,11.7,780),(-6,6,11.7,738),(-6,7,11.7,753),(-6,8,11.8,813),(-6,9,12.0,879),(-6,10,12.1,912),(-6,11,12.3,913),(-6,12,12.3,907),
(-7,1,12.4,922),(-7,2,12.2,928),(-7,3,12.0,907),(-7,4,11.8,844),(-7,5,11.7,771),(-7,6,11.6,728),(-7,7,11.6,743),(-7,8,11.8,806),(-7,9,12.0,876),(-7,10,12.2,915),(-7,11,12.3,920),(-7,12,12.4,916),
(-8,1,12.4,930),(-8,2,12.3,932),(-8,3,12.1,906),(-8,4,11.8,838),(-8,5,11.6,761),(-8,6,11.5,717),(-8,7,11.6,733),(-8,8,11.7,798),(-8,9,12.0,873),(-8,10,12.2,917),(-8,11,12.4,926),(-8,12,12.5,924),
(-9,1,12.5,937),(-9,2,12.3,935),(-9,3,12.1,905),(-9,4,11.8,832),(-9,5,11.6,752),(-9,6,11.5,706),(-9,7,11.5,722),(-9,8,11.7,791),(-9,9,12.0,870),(-9,10,12.2,919),(-9,11,12.4,932),(-9,12,12.5,932),
(-10,1,12.5,944),(-10,2,12.3,939),(-10,3,12.1,903),(-10,4,11.8,825),(-10,5,11.5,742),(-10,6,11.4,695),(-10,7,11.5,712),(-10,8,11.7,783),(-10,9,12.0,867),(-10,10,12.2,920),(-10,11,12.5,938),(-10,12,12.6,940),
(-11,1,12.6,951),(-11,2,12.3,942),(-11,3,12.1,902),(-11,4,11.8,819),(-11,5,11.5,732),(-11,6,11.4,683),(-11,7,11.4,701),(-11,8,11.6,775),(-11,9,11.9,863),(-11,10,12.3,922),(-11,11,12.5,944),(-11,12,12.6,948),
(-12,1,12.6,957),(-12,2,12.4,944),(-12,3,12.1,900),(-12,4,11.7,812),(-12,5,11.4,722),(-12,6,11.3,672),(-12,7,11.4,690),(-12,8,11.6,766),(-12,9,11.9,859),(-12,10,12.3,923),(-12,11,12.6,949),(-12,12,12.7,955),
(-13,1,12.7,963),(-13,2,12.4,947),(-13,3,12.1,897),(-13,4,11.7,805),(-13,5,11.4,712),(-13,6,11.2,660),(-13,7,11.3,679),(-13,8,11.6,758),(-13,9,11.9,855),(-13,10,12.3,924),(-13,11,12.6,955),(-13,12,12.8,962),
(-14,1,12.7,969),(-14,2,12.4,949),(-14,3,12.1,895),(-14,4,11.7,797),(-14,5,11.3,701),(-14,6,11.2,648),(-14,7,11.2,668),(-14,8,11.5,749),(-14,9,11.9,850),(-14,10,12.3,924),(-14,11,12.7,960),(-14,12,12.8,969),
(-15,1,12.8,975),(-15,2,12.5,951),(-15,3,12.1,892),(-15,4,11.7,790),(-15,5,11.3,690),(-15,6,11.1,636),(-15,7,11.2,656),(-15,8,11.5,740),(-15,9,11.9,846),(-15,10,12.3,924),(-15,11,12.7,964),(-15,12,12.9,976),
(-16,1,12.9,980),(-16,2,12.5,952),(-16,3,12.1,889),(-16,4,11.6,782),(-16,5,11.3,679),(-16,6,11.1,624),(-16,7,11.1,645),(-16,8,11.5,731),(-16,9,11.9,841),(-16,10,12.4,924),(-16,11,12.8,969),(-16,12,12.9,983),
(-17,1,12.9,986),(-17,2,12.5,954),(-17,3,12.1,886),(-17,4,11.6,774),(-17,5,11.2,668),(-17,6,11.0,612),(-17,7,11.1,633),(-17,8,11.4,721),(-17,9,11.9,835),(-17,10,12.4,924),(-17,11,12.8,973),(-17,12,13.0,989),
(-18,1,13.0,991),(-18,2,12.6,955),(-18,3,12.1,882),(-18,4,11.6,765),(-18,5,11.2,657),(-18,6,10.9,600),(-18,7,11.0,621),(-18,8,11.4,712),(-18,9,11.9,830),(-18,10,12.4,924),(-18,11,12.9,977),(-18,12,13.1,995),
(-19,1,13.0,995),(-19,2,12.6,956),(-19,3,12.1,878),(-19,4,11.6,757),(-19,5,11.1,646),(-19,6,10.9,587),(-19,7,11.0,609),(-19,8,11.4,702),(-19,9,11.9,824),(-19,10,12.4,923),(-19,11,12.9,981),(-19,12,13.1,1001),
(-20,1,13.1,1000),(-20,2,12.7,956),(-20,3,12.1,874),(-20,4,11.5,748),(-20,5,11.0,634),(-20,6,10.8,575),(-20,7,10.9,597),(-20,8,11.3,692),(-20,9,11.9,818),(-20,10,12.5,922),(-20,11,13.0,984),(-20,12,13.2,1006),
(-21,1,13.1,1004),(-21,2,12.7,956),(-21,3,12.1,870),(-21,4,11.5,739),(-21,5,11.0,622),(-21,6,10.7,562),(-21,7,10.8,585),(-21,8,11.3,682),(-21,9,11.9,812),(-21,10,12.5,920),(-21,11,13.0,987),(-21,12,13.3,1011),
(-22,1,13.2,1008),(-22,2,12.7,956),(-22,3,12.1,865),(-22,4,11.5,730),(-22,5,10.9,611),(-22,6,10.7,549),(-22,7,10.8,572),(-22,8,11.2,671),(-22,9,11.9,805),(-22,10,12.5,919),(-22,11,13.1,990),(-22,12,13.3,1016),
(-23,1,13.3,1011),(-23,2,12.8,956),(-23,3,12.2,860),(-23,4,11.5,721),(-23,5,10.9,599),(-23,6,10.6,536),(-23,7,10.7,560),(-23,8,11.2,661),(-23,9,11.9,798),(-23,10,12.6,917),(-23,11,13.1,993),(-23,12,13.4,1021),
(-24,1,13.3,1015),(-24,2,12.8,955),(-24,3,12.2,855),(-24,4,11.4,711),(-24,5,10.8,586),(-24,6,10.5,523),(-24,7,10.7,547),(-24,8,11.2,650),(-24,9,11.9,791),(-24,10,12.6,915),(-24,11,13.2,995),(-24,12,13.5,1026),
(-25,1,13.4,1018),(-25,2,12.8,955),(-25,3,12.2,849),(-25,4,11.4,701),(-25,5,10.8,574),(-25,6,10.5,510),(-25,7,10.6,534),(-25,8,11.1,639),(-25,9,11.9,784),(-25,10,12.6,912),(-25,11,13.2,997),(-25,12,13.5,1030),
(-26,1,13.5,1021),(-26,2,12.9,953),(-26,3,12.2,844),(-26,4,11.4,691),(-26,5,10.7,562),(-26,6,10.4,497),(-26,7,10.5,521),(-26,8,11.1,628),(-26,9,11.9,777),(-26,10,12.6,909),(-26,11,13.3,999),(-26,12,13.6,1034),
(-27,1,13.5,1024),(-27,2,12.9,952),(-27,3,12.2,838),(-27,4,11.3,681),(-27,5,10.7,549),(-27,6,10.3,483),(-27,7,10.5,508),(-27,8,11.0,617),(-27,9,11.9,769),(-27,10,12.7,906),(-27,11,13.4,1000),(-27,12,13.7,1038),
(-28,1,13.6,1026),(-28,2,13.0,950),(-28,3,12.2,831),(-28,4,11.3,670),(-28,5,10.6,536),(-28,6,10.2,470),(-28,7,10.4,495),(-28,8,11.0,605),(-28,9,11.9,761),(-28,10,12.7,903),(-28,11,13.4,1002),(-28,12,13.8,1041),
(-29,1,13.7,1028),(-29,2,13.0,948),(-29,3,12.2,825),(-29,4,11.3,660),(-29,5,10.5,524),(-29,6,10.2,456),(-29,7,10.3,482),(-29,8,11.0,594),(-29,9,11.8,753),(-29,10,12.7,900),(-29,11,13.5,1003),(-29,12,13.8,1045),
(-30,1,13.7,1030),(-30,2,13.0,946),(-30,3,12.2,818),(-30,4,11.3,649),(-30,5,10.5,511),(-30,6,10.1,443),(-30,7,10.3,469),(-30,8,10.9,582),(-30,9,11.8,744),(-30,10,12.8,896),(-30,11,13.5,1004),(-30,12,13.9,1048),
(-31,1,13.8,1032),(-31,2,13.1,944),(-31,3,12.2,811),(-31,4,11.2,638),(-31,5,10.4,498),(-31,6,10.0,429),(-31,7,10.2,455),(-31,8,10.9,570),(-31,9,11.8,736),(-31,10,12.8,892),(-31,11,13.6,1004),(-31,12,14.0,1050),
(-32,1,13.9,1033),(-32,2,13.1,941),(-32,3,12.2,804),(-32,4,11.2,627),(-32,5,10.4,484),(-32,6,9.9,415),(-32,7,10.1,442),(-32,8,10.8,558),(-32,9,11.8,727),(-32,10,12.8,888),(-32,11,13.7,1005),(-32,12,14.1,1053),
(-33,1,13.9,1034),(-33,2,13.2,938),(-33,3,12.2,796),(-33,4,11.2,615),(-33,5,10.3,471),(-33,6,9.8,402),(-33,7,10.0,428),(-33,8,10.8,546),(-33,9,11.8,718),(-33,10,12.8,883),(-33,11,13.7,1005),(-33,12,14.2,1055),
(-34,1,14.0,1035),(-34,2,13.2,935),(-34,3,12.2,789),(-34,4,11.1,604),(-34,5,10.2,458),(-34,6,9.7,388),(-34,7,9.9,415),(-34,8,10.7,533),(-34,9,11.8,709),(-34,10,12.9,878),(-34,11,13.8,1004),(-34,12,14.3,1057),
(-35,1,14.1,1036),(-35,2,13.3,931),(-35,3,12.3,781),(-35,4,11.1,592),(-35,5,10.2,444),(-35,6,9.7,374),(-35,7,9.9,401),(-35,8,10.7,521),(-35,9,11.8,699),(-35,10,12.9,873),(-35,11,13.9,1004),(-35,12,14.3,1059),
(-36,1,14.2,1036),(-36,2,13.3,928),(-36,3,12.3,773),(-36,4,11.1,580),(-36,5,10.1,431),(-36,6,9.6,360),(-36,7,9.8,388),(-36,8,10.6,508),(-36,9,11.8,689),(-36,10,12.9,868),(-36,11,14.0,1003),(-36,12,14.4,1061),
(-37,1,14.3,1036),(-37,2,13.4,924),(-37,3,12.3,764),(-37,4,11.0,568),(-37,5,10.0,417),(-37,6,9.5,346),(-37,7,9.7,374),(-37,8,10.6,495),(-37,9,11.8,679),(-37,10,13.0,862),(-37,11,14.0,1002),(-37,12,14.5,1062),
(-38,1,14.4,1036),(-38,2,13.4,919),(-38,3,12.3,755),(-38,4,11.0,556),(-38,5,9.9,404),(-38,6,9.4,332),(-38,7,9.6,360),(-38,8,10.5,483),(-38,9,11.8,669),(-38,10,13.0,856),(-38,11,14.1,1001),(-38,12,14.6,1063),
(-39,1,14.4,1036),(-39,2,13.5,915),(-39,3,12.3,747),(-39,4,11.0,544),(-39,5,9.9,390),(-39,6,9.3,319),(-39,7,9.5,346),(-39,8,10.5,470),(-39,9,11.8,659),(-39,10,13.1,850),(-39,11,14.2,1000),(-39,12,14.7,1064),
(-40,1,14.5,1035),(-40,2,13.5,910),(-40,3,12.3,737),(-40,4,10.9,531),(-40,5,9.8,376),(-40,6,9.2,305),(-40,7,9.4,332),(-40,8,10.4,456),(-40,9,11.8,648),(-40,10,13.1,844),(-40,11,14.3,998),(-40,12,14.8,1065),
(-41,1,14.6,1035),(-41,2,13.6,905),(-41,3,12.3,728),(-41,4,10.9,519),(-41,5,9.7,363),(-41,6,9.1,291),(-41,7,9.3,319),(-41,8,10.4,443),(-41,9,11.8,638),(-41,10,13.1,838),(-41,11,14.3,996),(-41,12,14.9,1066),
(-42,1,14.7,1034),(-42,2,13.6,900),(-42,3,12.3,719),(-42,4,10.8,506),(-42,5,9.6,349),(-42,6,9.0,277),(-42,7,9.2,305),(-42,8,10.3,430),(-42,9,11.7,627),(-42,10,13.2,831),(-42,11,14.4,994),(-42,12,15.0,1066),
(-43,1,14.8,1033),(-43,2,13.7,894),(-43,3,12.3,709),(-43,4,10.8,493),(-43,5,9.5,335),(-43,6,8.8,263),(-43,7,9.1,291),(-43,8,10.2,417),(-43,9,11.7,616),(-43,10,13.2,824),(-43,11,14.5,992),(-43,12,15.2,1066),
(-44,1,14.9,1031),(-44,2,13.7,889),(-44,3,12.4,699),(-44,4,10.8,480),(-44,5,9.4,321),(-44,6,8.7,249),(-44,7,9.0,277),(-44,8,10.2,403),(-44,9,11.7,604),(-44,10,13.3,817),(-44,11,14.6,989),(-44,12,15.3,1066),
(-45,1,15.0,1030),(-45,2,13.8,883),(-45,3,12.4,689),(-45,4,10.7,467),(-45,5,9.3,307),(-45,6,8.6,236),(-45,7,8.9,263),(-45,8,10.1,390),(-45,9,11.7,593),(-45,10,13.3,809),(-45,11,14.7,986),(-45,12,15.4,1066),
(-46,1,15.2,1028),(-46,2,13.9,877),(-46,3,12.4,678),(-46,4,10.7,453),(-46,5,9.2,293),(-46,6,8.5,222),(-46,7,8.8,250),(-46,8,10.1,376),(-46,9,11.7,581),(-46,10,13.4,801),(-46,11,14.8,983),(-46,12,15.5,1065),
(-47,1,15.3,1026),(-47,2,13.9,870),(-47,3,12.4,668),(-47,4,10.6,440),(-47,5,9.1,279),(-47,6,8.3,209),(-47,7,8.7,236),(-47,8,10.0,362),(-47,9,11.7,569),(-47,10,13.4,793),(-47,11,14.9,980),(-47,12,15.7,1065),
(-48,1,15.4,1024),(-48,2,14.0,864),(-48,3,12.4,657),(-48,4,10.6,426),(-48,5,9.0,265),(-48,6,8.2,195),(-48,7,8.5,222),(-48,8,9.9,349),(-48,9,11.7,557),(-48,10,13.5,785),(-48,11,15.0,977),(-48,12,15.8,1064),
(-49,1,15.5,1021),(-49,2,14.1,857),(-49,3,12.4,646),(-49,4,10.5,413),(-49,5,8.9,251),(-49,6,8.0,182),(-49,7,8.4,209),(-49,8,9.8,335),(-49,9,11.7,545),(-49,10,13.5,777),(-49,11,15.1,973),(-49,12,16.0,1063),
(-50,1,15.7,1019),(-50,2,14.2,850),(-50,3,12.4,635),(-50,4,10.5,399),(-50,5,8.8,238),(-50,6,7.9,169),(-50,7,8.3,195),(-50,8,9.7,321),(-50,9,11.7,533),(-50,10,13.6,768),(-50,11,15.3,970),(-50,12,16.1,1062),
(-51,1,15.8,1016),(-51,2,14.2,843),(-51,3,12.4,623),(-51,4,10.4,385),(-51,5,8.7,224),(-51,6,7.7,155),(-51,7,8.1,182),(-51,8,9.7,307),(-51,9,11.7,520),(-51,10,13.6,760),(-51,11,15.4,966),(-51,12,16.3,1061),
(-52,1,16.0,1014),(-52,2,14.3,835),(-52,3,12.5,612),(-52,4,10.4,371),(-52,5,8.5,210),(-52,6,7.5,143),(-52,7,8.0,169),(-52,8,9.6,293),(-52,9,11.6,507),(-52,10,13.7,751),(-52,11,15.5,962),(-52,12,16.5,1060),
(-53,1,16.1,1011),(-53,2,14.4,828),(-53,3,12.5,600),(-53,4,10.3,357),(-53,5,8.4,196),(-53,6,7.4,130),(-53,7,7.8,156),(-53,8,9.5,279),(-53,9,11.6,495),(-53,10,13.7,742),(-53,11,15.7,958),(-53,12,16.7,1058),
(-54,1,16.3,1008),(-54,2,14.5,820),(-54,3,12.5,588),(-54,4,10.2,343),(-54,5,8.3,183),(-54,6,7.2,117),(-54,7,7.6,143),(-54,8,9.4,265),(-54,9,11.6,482),(-54,10,13.8,732),(-54,11,15.8,953),(-54,12,16.9,1057),
(-55,1,16.5,1005),(-55,2,14.6,812),(-55,3,12.5,576),(-55,4,10.2,329),(-55,5,8.1,169),(-55,6,6.9,105),(-55,7,7.4,130),(-55,8,9.3,251),(-55,9,11.6,468),(-55,10,13.9,723),(-55,11,16.0,949),(-55,12,17.1,1056),
(-56,1,16.7,1002),(-56,2,14.7,804),(-56,3,12.5,563),(-56,4,10.1,315),(-56,5,7.9,156),(-56,6,6.7,93),(-56,7,7.2,117),(-56,8,9.2,237),(-56,9,11.6,455),(-56,10,14.0,713),(-56,11,16.1,945),(-56,12,17.3,1054),
(-57,1,16.9,999),(-57,2,14.8,795),(-57,3,12.6,551),(-57,4,10.0,301),(-57,5,7.8,143),(-57,6,6.5,81),(-57,7,7.0,105),(-57,8,9.1,224),(-57,9,11.6,442),(-57,10,14.0,703),(-57,11,16.3,940),(-57,12,17.5,1053),
(-58,1,17.1,996),(-58,2,14.9,787),(-58,3,12.6,538),(-58,4,9.9,286),(-58,5,7.6,130),(-58,6,6.2,70),(-58,7,6.8,93),(-58,8,8.9,210),(-58,9,11.5,428),(-58,10,14.1,693),(-58,11,16.5,935),(-58,12,17.8,1052),
(-59,1,17.4,993),(-59,2,15.1,778),(-59,3,12.6,526),(-59,4,9.8,272),(-59,5,7.4,117),(-59,6,5.9,59),(-59,7,6.6,81),(-59,8,8.8,196),(-59,9,11.5,415),(-59,10,14.2,683),(-59,11,16.7,931),(-59,12,18.1,1051),
(-60,1,17.6,990),(-60,2,15.2,770),(-60,3,12.6,513),(-60,4,9.8,258),(-60,5,7.2,105),(-60,6,5.6,49),(-60,7,6.3,70),(-60,8,8.7,182),(-60,9,11.5,401),(-60,10,14.3,673),(-60,11,16.9,926),(-60,12,18.4,1050),
(-61,1,17.9,987),(-61,2,15.3,761),(-61,3,12.7,500),(-61,4,9.7,243),(-61,5,6.9,92),(-61,6,5.2,39),(-61,7,6.0,59),(-61,8,8.5,168),(-61,9,11.5,387),(-61,10,14.4,662),(-61,11,17.2,921),(-61,12,18.8,1049),
(-62,1,18.3,984),(-62,2,15.5,752),(-62,3,12.7,486),(-62,4,9.6,229),(-62,5,6.7,80),(-62,6,4.8,29),(-62,7,5.6,48),(-62,8,8.4,155),(-62,9,11.5,373),(-62,10,14.5,652),(-62,11,17.5,917),(-62,12,19.2,1049),
(-63,1,18.6,982),(-63,2,15.7,743),(-63,3,12.7,473),(-63,4,9.4,215),(-63,5,6.4,69),(-63,6,4.3,21),(-63,7,5.3,38),(-63,8,8.2,141),(-63,9,11.4,359),(-63,10,14.6,641),(-63,11,17.7,913),(-63,12,19.7,1049),
(-64,1,19.0,980),(-64,2,15.8,734),(-64,3,12.7,459),(-64,4,9.3,200),(-64,5,6.1,57),(-64,6,3.7,13),(-64,7,4.8,29),(-64,8,8.0,128),(-64,9,11.4,345),(-64,10,14.7,630),(-64,11,18.1,908),(-64,12,20.3,1050),
(-65,1,19.5,978),(-65,2,16.0,725),(-65,3,12.8,446),(-65,4,9.2,186),(-65,5,5.7,47),(-65,6,3.0,7),(-65,7,4.3,20),(-65,8,7.8,115),(-65,9,11.4,330),(-65,10,14.9,619),(-65,11,18.4,904),(-65,12,21.0,1051),
(-66,1,20.1,977),(-66,2,16.2,716),(-66,3,12.8,432),(-66,4,9.1,172),(-66,5,5.3,36),(-66,6,1.9,2),(-66,7,3.7,12),(-66,8,7.6,102),(-66,9,11.4,316),(-66,10,15.0,608),(-66,11,18.9,901),(-66,12,22.1,1055),
(-67,1,20.8,977),(-67,2,16.5,707),(-67,3,12.9,418),(-67,4,8.9,158),(-67,5,4.9,27),(-67,6,0.0,0),(-67,7,3.0,6),(-67,8,7.3,89),(-67,9,11.3,301),(-67,10,15.2,597),(-67,11,19.3,898),(-67,12,24.0,1061),
(-68,1,21.8,979),(-68,2,16.7,699),(-68,3,12.9,404),(-68,4,8.7,144),(-68,5,4.3,18),(-68,6,0.0,0),(-68,7,1.8,1),(-68,8,7.1,77),(-68,9,11.3,287),(-68,10,15.3,586),(-68,11,19.9,895),(-68,12,24.0,1068),
(-69,1,24.0,983),(-69,2,17.0,690),(-69,3,12.9,390),(-69,4,8.6,130),(-69,5,3.6,10),(-69,6,0.0,0),(-69,7,0.0,0),(-69,8,6.7,65),(-69,9,11.3,272),(-69,10,15.5,575),(-69,11,20.7,894),(-69,12,24.0,1076),
(-70,1,24.0,989),(-70,2,17.3,681),(-70,3,13.0,376),(-70,4,8.3,116),(-70,5,2.7,4),(-70,6,0.0,0),(-70,7,0.0,0),(-70,8,6.4,53),(-70,9,11.2,257),(-70,10,15.7,564),(-70,11,21.7,894),(-70,12,24.0,1083),
(-71,1,24.0,996),(-71,2,17.7,673),(-71,3,13.1,361),(-71,4,8.1,102),(-71,5,1.0,0),(-71,6,0.0,0),(-71,7,0.0,0),(-71,8,6.0,42),(-71,9,11.2,242),(-71,10,16.0,553),(-71,11,24.0,897),(-71,12,24.0,1090),
(-72,1,24.0,1001),(-72,2,18.2,665),(-72,3,13.1,347),(-72,4,7.9,89),(-72,5,0.0,0),(-72,6,0.0,0),(-72,7,0.0,0),(-72,8,5.5,31),(-72,9,11.1,228),(-72,10,16.2,542),(-72,11,24.0,902),(-72,12,24.0,1096),
(-73,1,24.0,1007),(-73,2,18.7,658),(-73,3,13.2,332),(-73,4,7.6,76),(-73,5,0.0,0),(-73,6,0.0,0),(-73,7,0.0,0),(-73,8,5.0,22),(-73,9,11.1,213),(-73,10,16.5,531),(-73,11,24.0,907),(-73,12,24.0,1102),
(-74,1,24.0,1012),(-74,2,19.3,651),(-74,3,13.3,318),(-74,4,7.2,63),(-74,5,0.0,0),(-74,6,0.0,0),(-74,7,0.0,0),(-74,8,4.2,13),(-74,9,11.0,198),(-74,10,16.9,521),(-74,11,24.0,912),(-74,12,24.0,1108),
(-75,1,24.0,1017),(-75,2,20.1,646),(-75,3,13.4,303),(-75,4,6.8,50),(-75,5,0.0,0),(-75,6,0.0,0),(-75,7,0.0,0),(-75,8,3.3,6),(-75,9,10.9,183),(-75,10,17.3,511),(-75,11,24.0,916),(-75,12,24.0,1113),
(-76,1,24.0,1022),(-76,2,21.3,642),(-76,3,13.5,288),(-76,4,6.4,38),(-76,5,0.0,0),(-76,6,0.0,0),(-76,7,0.0,0),(-76,8,1.6,1),(-76,9,10.9,167),(-76,10,17.8,501),(-76,11,24.0,921),(-76,12,24.0,1118),
(-77,1,24.0,1026),(-77,2,24.0,642),(-77,3,13.6,274),(-77,4,5.8,27),(-77,5,0.0,0),(-77,6,0.0,0),(-77,7,0.0,0),(-77,8,0.0,0),(-77,9,10.8,152),(-77,10,18.4,492),(-77,11,24.0,924),(-77,12,24.0,1123),
(-78,1,24.0,1030),(-78,2,24.0,644),(-78,3,13.7,259),(-78,4,5.1,17),(-78,5,0.0,0),(-78,6,0.0,0),(-78,7,0.0,0),(-78,8,0.0,0),(-78,9,10.7,137),(-78,10,19.1,483),(-78,11,24.0,928),(-78,12,24.0,1127),
(-79,1,24.0,1034),(-79,2,24.0,647),(-79,3,13.9,244),(-79,4,4.1,8),(-79,5,0.0,0),(-79,6,0.0,0),(-79,7,0.0,0),(-79,8,0.0,0),(-79,9,10.5,122),(-79,10,20.2,476),(-79,11,24.0,931),(-79,12,24.0,1131),
(-80,1,24.0,1037),(-80,2,24.0,649),(-80,3,14.1,229),(-80,4,2.4,2),(-80,5,0.0,0),(-80,6,0.0,0),(-80,7,0.0,0),(-80,8,0.0,0),(-80,9,10.4,107),(-80,10,22.1,472),(-80,11,24.0,934),(-80,12,24.0,1135),
(-81,1,24.0,1040),(-81,2,24.0,651),(-81,3,14.3,215),(-81,4,0.0,0),(-81,5,0.0,0),(-81,6,0.0,0),(-81,7,0.0,0),(-81,8,0.0,0),(-81,9,10.2,92),(-81,10,24.0,472),(-81,11,24.0,937),(-81,12,24.0,1138),
(-82,1,24.0,1043),(-82,2,24.0,652),(-82,3,14.6,200),(-82,4,0.0,0),(-82,5,0.0,0),(-82,6,0.0,0),(-82,7,0.0,0),(-82,8,0.0,0),(-82,9,10.0,77),(-82,10,24.0,474),(-82,11,24.0,939),(-82,12,24.0,1141),
(-83,1,24.0,1045),(-83,2,24.0,654),(-83,3,15.0,186),(-83,4,0.0,0),(-83,5,0.0,0),(-83,6,0.0,0),(-83,7,0.0,0),(-83,8,0.0,0),(-83,9,9.7,62),(-83,10,24.0,475),(-83,11,24.0,942),(-83,12,24.0,1144),
(-84,1,24.0,1047),(-84,2,24.0,655),(-84,3,15.6,172),(-84,4,0.0,0),(-84,5,0.0,0),(-84,6,0.0,0),(-84,7,0.0,0),(-84,8,0.0,0),(-84,9,9.3,47),(-84,10,24.0,476),(-84,11,24.0,943),(-84,12,24.0,1146),
(-85,1,24.0,1049),(-85,2,24.0,656),(-85,3,16.4,158),(-85,4,0.0,0),(-85,5,0.0,0),(-85,6,0.0,0),(-85,7,0.0,0),(-85,8,0.0,0),(-85,9,8.7,33),(-85,10,24.0,476),(-85,11,24.0,945),(-85,12,24.0,1148),
(-86,1,24.0,1050),(-86,2,24.0,657),(-86,3,17.7,146),(-86,4,0.0,0),(-86,5,0.0,0),(-86,6,0.0,0),(-86,7,0.0,0),(-86,8,0.0,0),(-86,9,7.8,19),(-86,10,24.0,477),(-86,11,24.0,946),(-86,12,24.0,1150),
(-87,1,24.0,1052),(-87,2,24.0,658),(-87,3,20.6,136),(-87,4,0.0,0),(-87,5,0.0,0),(-87,6,0.0,0),(-87,7,0.0,0),(-87,8,0.0,0),(-87,9,6.0,7),(-87,10,24.0,478),(-87,11,24.0,947),(-87,12,24.0,1151),
(-88,1,24.0,1052),(-88,2,24.0,658),(-88,3,24.0,135),(-88,4,0.0,0),(-88,5,0.0,0),(-88,6,0.0,0),(-88,7,0.0,0),(-88,8,0.0,0),(-88,9,0.0,0),(-88,10,24.0,478),(-88,11,24.0,948),(-88,12,24.0,1152),
(-89,1,24.0,1053),(-89,2,24.0,659),(-89,3,24.0,135),(-89,4,0.0,0),(-89,5,0.0,0),(-89,6,0.0,0),(-89,7,0.0,0),(-89,8,0.0,0),(-89,9,0.0,0),(-89,10,24.0,478),(-89,11,24.0,949),(-89,12,24.0,1152),
(-90,1,24.0,1053),(-90,2,24.0,659),(-90,3,24.0,135),(-90,4,0.0,0),(-90,5,0.0,0),(-90,6,0.0,0),(-90,7,0.0,0),(-90,8,0.0,0),(-90,9,0.0,0),(-90,10,24.0,478),(-90,11,24.0,949),(-90,12,24.0,1152);
