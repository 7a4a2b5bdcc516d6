using System;
using System.Data;
using GALVONIX.Core.Presentation;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Services;
using GALVONIX.Moduelo.Simulation;

namespace GALVONIX.Moduelo.Presentation
{
	/// <summary>
	/// Simulates a landfill model day by day with the sources of a model simulation: the
	/// meteorological model, the waste simulation, the optional leachate storage model and the
	/// optional base simulation whose final state it continues from.
	/// </summary>
	public class ModelSimulator
	{
		#region Properties

		private ProgressForm progressForm;
		private ModelSimulationServices srvModelSimulation;

		/// <summary>
		/// The simulation definition. Its first ModelSimulation row holds the dates, sources and
		/// trace/evaluate options, and receives IsSimulated.
		/// </summary>
		private ModelSimulationData modelSimulationData;
		private DataRow modelSimulation;
		private int modelID;
		private int simulationID;
		private DateTime initialDate;
		private DateTime finalDate;

		#endregion

		#region Constructors

		public ModelSimulator(int modelID, int simulationID)
		{
			this.modelID = modelID;
			this.simulationID = simulationID;

			srvModelSimulation = new ModelSimulationServices();

			// The simulation must already exist.
			modelSimulationData = srvModelSimulation.GetModelSimulationDataByID(this.modelID, this.simulationID);
			modelSimulation = modelSimulationData.ModelSimulation.Rows[0];

			initialDate = Convert.ToDateTime(modelSimulation["InitialDate"]);
			finalDate = Convert.ToDateTime(modelSimulation["FinalDate"]);
		}

		#endregion

		#region Main Methods

		/// <summary>
		/// Runs every day from the initial to the final date, both inclusive, and stores the traced
		/// days and the final cell state. Earlier results of the simulation are cleared first.
		/// </summary>
		public void SimulateModel()
		{
			progressForm = new ProgressForm("Simulating " + modelSimulation["Name"].ToString());
			try
			{
				progressForm.Show();
				progressForm.Refresh();

				progressForm.CurrentMainTask = "Loading model...";
				Model model = LoadModel();
				SetSimulationOptions();

				srvModelSimulation.ClearModelSimulationDataByID(modelID, simulationID);

				int traceInterval = GetIntValue("DaysTraceInterval");
				int saveInterval = GetIntValue("DaysSaveInterval");
				bool traceDay = Model.TraceDay;

				progressForm.CurrentMainTask = "Simulating days...";
				progressForm.Minimum = 0;
				progressForm.Maximum = (finalDate - initialDate).Days + 1;

				int dayIndex = 0;
				for (DateTime day = initialDate; day <= finalDate; day = day.AddDays(1))
				{
					progressForm.CurrentTask = day.ToShortDateString();
					progressForm.CurrentProgress = dayIndex;

					// Days are traced one in every DaysTraceInterval; an interval of 0 or 1 traces
					// them all.
					Model.TraceDay = traceDay && (traceInterval <= 1 || dayIndex % traceInterval == 0);
					model.SimulateDay(day);
					dayIndex++;

					// The traced days are flushed every DaysSaveInterval days; 0 keeps them until
					// the end.
					if (saveInterval > 0 && dayIndex % saveInterval == 0)
					{
						progressForm.CurrentTask = "Saving daily data...";
						srvModelSimulation.SaveModelSimulationDayData(model);
					}
				}
				Model.TraceDay = traceDay;

				progressForm.CurrentMainTask = "";
				progressForm.CurrentTask = "Saving data...";
				srvModelSimulation.SaveModelSimulationDayData(model);
				srvModelSimulation.SaveModelSimulationData(model);

				modelSimulation["IsSimulated"] = 1;
				srvModelSimulation.UpdateModelSimulationData(modelSimulationData);
			}
			finally
			{
				if (progressForm != null) progressForm.Close();
			}
		}

		/// <summary>
		/// Opens the model in the 3-D view in simulation mode, where the days are run step by step.
		/// Nothing is stored.
		/// </summary>
		public void SimulateVisualModel()
		{
			Model model = LoadModel();
			SetSimulationOptions();

			ModelView3DForm modelView3DForm = new ModelView3DForm(model, initialDate, finalDate);
			modelView3DForm.MdiParent = SystemManager.ApplicationForm;
			modelView3DForm.Show();
		}

		/// <summary>
		/// Deletes the stored results and marks the simulation as not simulated.
		/// </summary>
		public void ClearModelSimulation()
		{
			srvModelSimulation.ClearModelSimulationDataByID(modelID, simulationID);

			modelSimulation["IsSimulated"] = 0;
			srvModelSimulation.UpdateModelSimulationData(modelSimulationData);
		}

		#endregion

		#region Simulation Methods

		/// <summary>
		/// Builds the model with its sources. A base simulation gives the starting state of the
		/// cells; the filling order conditions of the recirculation are loaded before it, because
		/// the loaded cells copy them from their templates.
		/// </summary>
		private Model LoadModel()
		{
			Model model = srvModelSimulation.GetModel(modelID);
			model.LoadLRSFillingOrderConditions();

			if (modelSimulation["BaseSimulationID"] != DBNull.Value)
			{
				srvModelSimulation.LoadSimulation(model, Convert.ToInt32(modelSimulation["BaseSimulationID"]));
			}

			model.SimulationID = simulationID;
			model.SimulationName = Convert.ToString(modelSimulation["Name"]);

			if (modelSimulation["MeteorologicalModelID"] != DBNull.Value)
			{
				MeteorologicalModelServices srvMeteorologicalModel = new MeteorologicalModelServices();
				model.Meteorology = srvMeteorologicalModel.GetMeteorology(Convert.ToInt32(modelSimulation["MeteorologicalModelID"]));
			}

			if (modelSimulation["WasteModelID"] != DBNull.Value && modelSimulation["WasteSimulationID"] != DBNull.Value)
			{
				WasteSimulationServices srvWasteSimulation = new WasteSimulationServices();
				model.Waste = srvWasteSimulation.GetWaste(Convert.ToInt32(modelSimulation["WasteModelID"]),
					Convert.ToInt32(modelSimulation["WasteSimulationID"]), initialDate, finalDate);
			}

			if (modelSimulation["LeachateStorageModelID"] != DBNull.Value)
			{
				LeachateStorageModelServices srvLeachateStorageModel = new LeachateStorageModelServices();
				model.LeachateStorage = srvLeachateStorageModel.GetLeachateStorage(Convert.ToInt32(modelSimulation["LeachateStorageModelID"]));
			}

			model.TraceCells = srvModelSimulation.GetModelSimulationCellTrace(modelID, simulationID);

			return model;
		}

		/// <summary>
		/// The trace and evaluate switches are static on Model, so they are set for every run.
		/// </summary>
		private void SetSimulationOptions()
		{
			Model.TraceDay = GetBoolValue("TraceDay");
			Model.TraceDayLCS = GetBoolValue("TraceDayLCS");
			Model.TraceDayStream = GetBoolValue("TraceDayStream");
			Model.TraceDayCell = GetBoolValue("TraceDayCell");
			Model.TraceDayCellStream = GetBoolValue("TraceDayCellStream");

			Model.EvaluateSurfaceWater = GetBoolValue("EvaluateSurfaceWater");
			Model.EvaluateVerticalFlow = GetBoolValue("EvaluateVerticalFlow");
			Model.EvaluateHorizontalFlow = GetBoolValue("EvaluateHorizontalFlow");
			Model.EvaluateBiodegradation = GetBoolValue("EvaluateBiodegradation");
			Model.EvaluateLeachateStorage = GetBoolValue("EvaluateLeachateStorage");
			Model.EvaluateRecirculation = GetBoolValue("EvaluateRecirculation");
			Model.EvaluateSettlement = GetBoolValue("EvaluateSettlement");
		}

		private bool GetBoolValue(string field)
		{
			return modelSimulation[field] != DBNull.Value && Convert.ToInt32(modelSimulation[field]) == 1;
		}

		private int GetIntValue(string field)
		{
			return modelSimulation[field] != DBNull.Value ? Convert.ToInt32(modelSimulation[field]) : 0;
		}

		#endregion
	}
}
