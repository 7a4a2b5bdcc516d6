using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

// Moduelo
using GALVONIX.Moduelo.Common.DataSets;

namespace GALVONIX.Moduelo.Presentation
{
	/// <summary>
	/// Paleta de colores de las capas del modelo de terreno. Muestra el color y la cota de cada
	/// capa; al pulsar sobre una capa se puede cambiar su color, que se escribe en el mismo array
	/// que usa el dibujo del terreno y se repinta el panel de dibujo.
	/// </summary>
	public class TerrenoPaletaForm : System.Windows.Forms.Form
	{
		private const int altoFila = 20;

		private TerrenoData terrenoData;
		private Color[] colorCapas;
		private Panel panelDibujoTerreno;
		private Panel panelPaleta;

		public TerrenoPaletaForm(TerrenoData terrenoData, Color[] colorCapas, Panel panelDibujoTerreno)
		{
			InitializeComponent();

			this.terrenoData = terrenoData;
			this.colorCapas = colorCapas;
			this.panelDibujoTerreno = panelDibujoTerreno;

			this.panelPaleta.AutoScrollMinSize = new Size(0, colorCapas.Length * altoFila + 8);
		}

		/// <summary>
		/// Cota superior de la capa indicada: origen Z más la suma de espesores de las capas
		/// hasta ella, en el orden en que están en la tabla Capa.
		/// </summary>
		private string CotaCapa(int indiceCapa)
		{
			if (terrenoData == null || terrenoData.Terreno.Rows.Count < 1 || terrenoData.Capa.Rows.Count <= indiceCapa)
				return "";

			double cota = 0;
			if (terrenoData.Terreno.Rows[0]["OrigenZ"] != DBNull.Value)
				cota = Convert.ToDouble(terrenoData.Terreno.Rows[0]["OrigenZ"]);
			for (int i = 0; i <= indiceCapa; i++)
			{
				if (terrenoData.Capa.Rows[i]["EspesorCapa"] != DBNull.Value)
					cota += Convert.ToDouble(terrenoData.Capa.Rows[i]["EspesorCapa"]);
			}
			return " - cota " + cota.ToString("0.00");
		}

		private void panelPaleta_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.TranslateTransform(0, panelPaleta.AutoScrollPosition.Y);

			for (int i = 0; i < colorCapas.Length; i++)
			{
				Rectangle muestra = new Rectangle(8, 4 + i * altoFila, 40, altoFila - 4);
				using (SolidBrush brocha = new SolidBrush(colorCapas[i]))
				{
					g.FillRectangle(brocha, muestra);
				}
				g.DrawRectangle(Pens.Black, muestra);
				g.DrawString("Capa " + (i + 1).ToString() + CotaCapa(i), this.Font, Brushes.Black, 56, muestra.Top + 2);
			}
		}

		private void panelPaleta_MouseClick(object sender, MouseEventArgs e)
		{
			int i = (e.Y - panelPaleta.AutoScrollPosition.Y - 4) / altoFila;
			if (i < 0 || i >= colorCapas.Length)
				return;

			using (ColorDialog colorDialog = new ColorDialog())
			{
				colorDialog.Color = colorCapas[i];
				if (colorDialog.ShowDialog() == DialogResult.OK)
				{
					colorCapas[i] = colorDialog.Color;
					panelPaleta.Invalidate();
					// El dibujo del terreno lee el mismo array de colores.
					panelDibujoTerreno.Invalidate();
				}
			}
		}

		private void InitializeComponent()
		{
			this.panelPaleta = new Panel();
			this.SuspendLayout();
			// 
			// panelPaleta
			// 
			this.panelPaleta.AutoScroll = true;
			this.panelPaleta.BackColor = Color.White;
			this.panelPaleta.Dock = DockStyle.Fill;
			this.panelPaleta.Name = "panelPaleta";
			this.panelPaleta.Paint += new PaintEventHandler(this.panelPaleta_Paint);
			this.panelPaleta.MouseClick += new MouseEventHandler(this.panelPaleta_MouseClick);
			this.panelPaleta.Scroll += new ScrollEventHandler(delegate(object sender, ScrollEventArgs e) { this.panelPaleta.Invalidate(); });
			// 
			// TerrenoPaletaForm
			// 
			this.ClientSize = new Size(260, 400);
			this.Controls.Add(this.panelPaleta);
			this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			this.Name = "TerrenoPaletaForm";
			this.ShowInTaskbar = false;
			this.Text = "Paleta de capas";
			this.ResumeLayout(false);
		}
	}
}
