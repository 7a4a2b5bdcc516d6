/*
 * Applies fixed colour schemes to Infragistics grid controls by writing colours, gradients and
 * transparency into their appearance objects; nothing is returned and no state is kept between
 * calls. Every method is static, and each palette is a hard-coded set of System.Drawing colours
 * picked by a switch on a GridColor or BandColor value. GridMakeUp styles the whole layout and
 * then up to three nested bands. The BandMakeUp overloads narrow from a grid plus an index, to a
 * band plus a palette name, to a band plus four explicit colours, and only the last one writes any
 * properties. Calls only change appearance, so calling one again overwrites the properties it
 * sets.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;

namespace GALVONIX.Core.Presentation
{
    /// <summary>
    /// Stateless helper with only static methods. Callers never need an instance, and each call
    /// affects only the control or band passed in.
    /// </summary>
    public class GridPainter
    {
        /// <summary>
        /// Convenience overload that always uses the Amarillo palette, the only palette the
        /// two-argument overload recognises.
        /// </summary>
        public static void DomainMakeUp(UltraDropDown udd)
        {
            GridPainter.DomainMakeUp(udd, GridColor.Amarillo);
        }

        /// <summary>
        /// Styles the drop-down's rows, headers and cell borders through its layout-wide Override,
        /// so the settings apply to every band of the drop-down. Only GridColor.Amarillo is
        /// handled. Any other value, such as Azul or Verde, reaches the default branch and leaves
        /// the drop-down as it was.
        /// </summary>
        public static void DomainMakeUp(UltraDropDown udd, GridColor color)
        {
            switch (color)
            {
                case GridColor.Amarillo:
                    {
                        // Khaki is used for borders and header background, while rows fade from
                        // LightYellow toward White.
                        udd.DisplayLayout.Override.CellAppearance.BorderColor = Color.Khaki;
                        udd.DisplayLayout.Override.HeaderAppearance.BackColor = Color.Khaki;
                        udd.DisplayLayout.Override.RowAppearance.BackColor = Color.LightYellow;
                        udd.DisplayLayout.Override.RowAppearance.BackColor2 = Color.White;
                        // Element alignment sizes the gradient to each row rather than to the
                        // whole control, so every row shows the full LightYellow-to-White blend on
                        // its own.
                        udd.DisplayLayout.Override.RowAppearance.BackGradientAlignment = GradientAlignment.Element;
                        // Horizontal style runs the blend from BackColor to BackColor2 across the
                        // row's width.
                        udd.DisplayLayout.Override.RowAppearance.BackGradientStyle = GradientStyle.Horizontal;
                        udd.DisplayLayout.Override.RowAppearance.BorderColor = Color.Khaki;
                        break;
                    }
                // Palettes other than Amarillo are deliberately ignored here and cause no
                // exception.
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Has no colour parameter and writes the same seven values as the Amarillo branch of the
        /// UltraDropDown overload. Changing one of these palettes without the other makes combos
        /// and drop-downs look different.
        /// </summary>
        public static void DomainMakeUp(UltraCombo uc)
        {
            uc.DisplayLayout.Override.CellAppearance.BorderColor = Color.Khaki;
            uc.DisplayLayout.Override.HeaderAppearance.BackColor = Color.Khaki;
            uc.DisplayLayout.Override.RowAppearance.BackColor = Color.LightYellow;
            uc.DisplayLayout.Override.RowAppearance.BackColor2 = Color.White;
            uc.DisplayLayout.Override.RowAppearance.BackGradientAlignment = GradientAlignment.Element;
            uc.DisplayLayout.Override.RowAppearance.BackGradientStyle = GradientStyle.Horizontal;
            uc.DisplayLayout.Override.RowAppearance.BorderColor = Color.Khaki;
        }

        /// <summary>
        /// Styles the grid in two stages. First it sets the outer area, the caption, the
        /// layout-wide Override and the band 0 header. Then, depending on how many bands the layout
        /// has, it sets bands 1, 2 and 3 through their own Override objects. Bands past index 3 get
        /// nothing band-specific. Band 0's header is written without a count check, so the layout
        /// must already contain at least one band, meaning the grid should be bound or laid out
        /// before this call. A value with no case changes nothing at all, not even the nested
        /// bands.
        /// </summary>
        public static void GridMakeUp(UltraGrid ug, GridColor color)
        {
            switch (color)
            {
                // Azul is the only palette that also styles the group-by box, the card area and
                // disabled cell backgrounds. Verde and Amarillo leave those areas as they were.
                case GridColor.Azul:
                    {
                        // Aplicamos colores al Recuadro de la Grilla
                        ug.DisplayLayout.Appearance.BackColor = Color.AliceBlue;
                        // The grid's background blends AliceBlue into SteelBlue diagonally, from
                        // BackColor to BackColor2.
                        ug.DisplayLayout.Appearance.BackColor2 = Color.SteelBlue;
                        ug.DisplayLayout.Appearance.BackGradientStyle = GradientStyle.ForwardDiagonal;

                        // Aplicamos colores al Borde Superior de la Grilla
                        ug.DisplayLayout.CaptionAppearance.BackColor = Color.SteelBlue;
                        ug.DisplayLayout.CaptionAppearance.ForeColor = Color.AliceBlue;

                        // Aplicamos gradiente al area de Agrupado
                        ug.DisplayLayout.GroupByBox.Appearance.BackColor = Color.AliceBlue;
                        ug.DisplayLayout.GroupByBox.Appearance.BackColor2 = Color.LightSteelBlue;
                        ug.DisplayLayout.GroupByBox.Appearance.BackGradientStyle = GradientStyle.Vertical;
                        // A transparent prompt background lets the group-by box's vertical
                        // gradient show through behind the prompt text.
                        ug.DisplayLayout.GroupByBox.PromptAppearance.BackColor = Color.Transparent;
                        ug.DisplayLayout.GroupByBox.PromptAppearance.ForeColor = Color.SteelBlue;

                        // Aplicamos colores a las Filas de la Grilla
                        ug.DisplayLayout.Override.CellAppearance.BorderColor = Color.SteelBlue;
                        // These are layout-wide Override settings. The band-level Override values
                        // written further down for bands 1 to 3 replace them on those bands only.
                        ug.DisplayLayout.Override.HeaderAppearance.BackColor = Color.LightSteelBlue;
                        // Cells that cannot be edited get LightSteelBlue, so they stand out
                        // against the AliceBlue rows.
                        ug.DisplayLayout.Override.CellAppearance.BackColorDisabled = Color.LightSteelBlue;
                        ug.DisplayLayout.Override.RowAppearance.BackColor = Color.AliceBlue;
                        ug.DisplayLayout.Override.RowAppearance.BorderColor = Color.SteelBlue;
                        ug.DisplayLayout.Override.RowSelectorAppearance.BackColor = Color.LightSteelBlue;

                        // Aplicamos colores a la cardArea
                        ug.DisplayLayout.Override.CardAreaAppearance.BackColor = Color.AliceBlue;
                        ug.DisplayLayout.Override.CardAreaAppearance.BackColor2 = Color.SteelBlue;
                        ug.DisplayLayout.Override.CardAreaAppearance.BackGradientStyle = GradientStyle.ForwardDiagonal;

                        // Aplicamos colores a los encabezados
                        ug.DisplayLayout.Bands[0].Header.Appearance.ThemedElementAlpha = Alpha.Transparent;
                        ug.DisplayLayout.Bands[0].Header.Appearance.BackColor = Color.LightSteelBlue;
                        ug.DisplayLayout.Bands[0].Header.Appearance.ForeColor = Color.SteelBlue;
                        break;
                    }
                // Verde covers the same areas as Amarillo: the outer area, caption, rows, row
                // selectors and band 0 header. It does not touch the group-by box or the card
                // area.
                case GridColor.Verde:
                    {
                        // Aplicamos colores al Recuadro de la Grilla
                        ug.DisplayLayout.Appearance.BackColor = Color.DarkSeaGreen;
                        ug.DisplayLayout.Appearance.BackColor2 = Color.ForestGreen;
                        ug.DisplayLayout.Appearance.BackGradientStyle = GradientStyle.ForwardDiagonal;

                        // Aplicamos colores al Borde Superior de la Grilla
                        ug.DisplayLayout.CaptionAppearance.BackColor = Color.ForestGreen;
                        ug.DisplayLayout.CaptionAppearance.ForeColor = Color.Honeydew;

                        // Aplicamos colores a las Filas de la Grilla
                        ug.DisplayLayout.Override.CellAppearance.BorderColor = Color.ForestGreen;
                        ug.DisplayLayout.Override.HeaderAppearance.BackColor = Color.DarkSeaGreen;
                        ug.DisplayLayout.Override.RowAppearance.BackColor = Color.Honeydew;
                        ug.DisplayLayout.Override.RowAppearance.BorderColor = Color.ForestGreen;
                        ug.DisplayLayout.Override.RowSelectorAppearance.BackColor = Color.DarkSeaGreen;

                        // Aplicamos colores a los encabezados
                        ug.DisplayLayout.Bands[0].Header.Appearance.ThemedElementAlpha = Alpha.Transparent;
                        ug.DisplayLayout.Bands[0].Header.Appearance.BackColor = Color.DarkSeaGreen;
                        ug.DisplayLayout.Bands[0].Header.Appearance.ForeColor = Color.DarkGreen;
                        break;
                    }
                // The caption uses Khaki with LightYellow text, the reverse of the outer
                // background, which fades from LightYellow to Khaki.
                case GridColor.Amarillo:
                    {
                        // Aplicamos colores al Recuadro de la Grilla
                        ug.DisplayLayout.Appearance.BackColor = Color.LightYellow;
                        ug.DisplayLayout.Appearance.BackColor2 = Color.Khaki;
                        ug.DisplayLayout.Appearance.BackGradientStyle = GradientStyle.ForwardDiagonal;

                        // Aplicamos colores al Borde Superior de la Grilla
                        ug.DisplayLayout.CaptionAppearance.BackColor = Color.Khaki;
                        ug.DisplayLayout.CaptionAppearance.ForeColor = Color.LightYellow;

                        // Aplicamos colores a las Filas de la Grilla
                        ug.DisplayLayout.Override.CellAppearance.BorderColor = Color.Khaki;
                        ug.DisplayLayout.Override.HeaderAppearance.BackColor = Color.Khaki;
                        ug.DisplayLayout.Override.RowAppearance.BackColor = Color.LightYellow;
                        ug.DisplayLayout.Override.RowAppearance.BorderColor = Color.Khaki;
                        ug.DisplayLayout.Override.RowSelectorAppearance.BackColor = Color.Khaki;

                        // Aplicamos colores a los encabezados
                        ug.DisplayLayout.Bands[0].Header.Appearance.ThemedElementAlpha = Alpha.Transparent;
                        ug.DisplayLayout.Bands[0].Header.Appearance.BackColor = Color.Khaki;
                        ug.DisplayLayout.Bands[0].Header.Appearance.ForeColor = Color.DarkGoldenrod;
                        break;
                    }
                // An unhandled palette value falls through here and then also fails to match in
                // each per-band switch below.
                default:
                    {
                        break;
                    }
            }

            // Aplicamos colores a bandas extras (vistas que se muestran jerarquicamente)
            if (ug.DisplayLayout.Bands.Count > 1)
            {
                // This runs only when a first child band exists, so a flat grid with one band
                // never indexes Bands[1]. The same palette value is switched on again, so each
                // level can use different colours.
                switch (color)
                {
                    // For Azul, band 1 gets a Thistle/Purple scheme instead of blue. For example,
                    // a three-band Azul grid shows blue at level 0, purple at level 1 and Khaki at
                    // level 2.
                    case GridColor.Azul:
                        {
                            ug.DisplayLayout.Bands[1].Override.CellAppearance.BorderColor = Color.Purple;
                            ug.DisplayLayout.Bands[1].Override.HeaderAppearance.BackColor = Color.Thistle;
                            ug.DisplayLayout.Bands[1].Override.RowAppearance.BackColor = Color.LavenderBlush;
                            ug.DisplayLayout.Bands[1].Override.RowAppearance.BorderColor = Color.Purple;
                            ug.DisplayLayout.Bands[1].Override.RowSelectorAppearance.BackColor = Color.Thistle;

                            // A transparent themed alpha stops the themed (visual-style) header
                            // drawing from hiding the BackColor set on the next line.
                            ug.DisplayLayout.Bands[1].Header.Appearance.ThemedElementAlpha = Alpha.Transparent;
                            ug.DisplayLayout.Bands[1].Header.Appearance.BackColor = Color.Thistle;
                            ug.DisplayLayout.Bands[1].Header.Appearance.ForeColor = Color.Purple;

                            // The row-selector header is styled only when this band's header is
                            // visible. If the header is hidden, those appearance properties are
                            // left untouched.
                            if (ug.DisplayLayout.Bands[1].HeaderVisible)
                            {
                                ug.DisplayLayout.Bands[1].Override.RowSelectorHeaderAppearance.ThemedElementAlpha = Alpha.Transparent;
                                ug.DisplayLayout.Bands[1].Override.RowSelectorHeaderAppearance.BackColor = Color.Thistle;
                            }
                            break;
                        }
                    // For Verde, every nested band repeats band 0's green scheme, so the whole
                    // hierarchy stays one colour.
                    case GridColor.Verde:
                        {
                            ug.DisplayLayout.Bands[1].Override.CellAppearance.BorderColor = Color.ForestGreen;
                            ug.DisplayLayout.Bands[1].Override.HeaderAppearance.BackColor = Color.DarkSeaGreen;
                            ug.DisplayLayout.Bands[1].Override.RowAppearance.BackColor = Color.Honeydew;
                            ug.DisplayLayout.Bands[1].Override.RowAppearance.BorderColor = Color.ForestGreen;
                            ug.DisplayLayout.Bands[1].Override.RowSelectorAppearance.BackColor = Color.DarkSeaGreen;

                            ug.DisplayLayout.Bands[1].Header.Appearance.ThemedElementAlpha = Alpha.Transparent;
                            ug.DisplayLayout.Bands[1].Header.Appearance.BackColor = Color.DarkSeaGreen;
                            ug.DisplayLayout.Bands[1].Header.Appearance.ForeColor = Color.DarkGreen;

                            if (ug.DisplayLayout.Bands[1].HeaderVisible)
                            {
                                ug.DisplayLayout.Bands[1].Override.RowSelectorHeaderAppearance.ThemedElementAlpha = Alpha.Transparent;
                                ug.DisplayLayout.Bands[1].Override.RowSelectorHeaderAppearance.BackColor = Color.DarkSeaGreen;
                            }
                            break;
                        }
                    // For Amarillo, the nested bands repeat band 0's Khaki/LightYellow scheme.
                    case GridColor.Amarillo:
                        {
                            ug.DisplayLayout.Bands[1].Override.CellAppearance.BorderColor = Color.Khaki;
                            ug.DisplayLayout.Bands[1].Override.HeaderAppearance.BackColor = Color.Khaki;
                            ug.DisplayLayout.Bands[1].Override.RowAppearance.BackColor = Color.LightYellow;
                            ug.DisplayLayout.Bands[1].Override.RowAppearance.BorderColor = Color.Khaki;
                            ug.DisplayLayout.Bands[1].Override.RowSelectorAppearance.BackColor = Color.Khaki;

                            ug.DisplayLayout.Bands[1].Header.Appearance.ThemedElementAlpha = Alpha.Transparent;
                            ug.DisplayLayout.Bands[1].Header.Appearance.BackColor = Color.Khaki;
                            ug.DisplayLayout.Bands[1].Header.Appearance.ForeColor = Color.DarkGoldenrod;

                            if (ug.DisplayLayout.Bands[1].HeaderVisible)
                            {
                                ug.DisplayLayout.Bands[1].Override.RowSelectorHeaderAppearance.ThemedElementAlpha = Alpha.Transparent;
                                ug.DisplayLayout.Bands[1].Override.RowSelectorHeaderAppearance.BackColor = Color.Khaki;
                            }
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }

            // Aplicamos colores a bandas extras (vistas que se muestran jerarquicamente)
            if (ug.DisplayLayout.Bands.Count > 2)
            {
                // Band 2 is styled only when the layout has at least three bands. The Count check
                // keeps Bands[2] from being indexed on shallower grids.
                switch (color)
                {
                    // Azul gives band 2 the same Khaki/LightYellow/DarkGoldenrod values that
                    // Amarillo uses.
                    case GridColor.Azul:
                        {
                            ug.DisplayLayout.Bands[2].Override.CellAppearance.BorderColor = Color.Khaki;
                            ug.DisplayLayout.Bands[2].Override.HeaderAppearance.BackColor = Color.Khaki;
                            ug.DisplayLayout.Bands[2].Override.RowAppearance.BackColor = Color.LightYellow;
                            ug.DisplayLayout.Bands[2].Override.RowAppearance.BorderColor = Color.Khaki;
                            ug.DisplayLayout.Bands[2].Override.RowSelectorAppearance.BackColor = Color.Khaki;

                            ug.DisplayLayout.Bands[2].Header.Appearance.ThemedElementAlpha = Alpha.Transparent;
                            ug.DisplayLayout.Bands[2].Header.Appearance.BackColor = Color.Khaki;
                            ug.DisplayLayout.Bands[2].Header.Appearance.ForeColor = Color.DarkGoldenrod;

                            if (ug.DisplayLayout.Bands[2].HeaderVisible)
                            {
                                ug.DisplayLayout.Bands[2].Override.RowSelectorHeaderAppearance.ThemedElementAlpha = Alpha.Transparent;
                                ug.DisplayLayout.Bands[2].Override.RowSelectorHeaderAppearance.BackColor = Color.Khaki;
                            }
                            break;
                        }
                    case GridColor.Verde:
                        {
                            ug.DisplayLayout.Bands[2].Override.CellAppearance.BorderColor = Color.ForestGreen;
                            ug.DisplayLayout.Bands[2].Override.HeaderAppearance.BackColor = Color.DarkSeaGreen;
                            ug.DisplayLayout.Bands[2].Override.RowAppearance.BackColor = Color.Honeydew;
                            ug.DisplayLayout.Bands[2].Override.RowAppearance.BorderColor = Color.ForestGreen;
                            ug.DisplayLayout.Bands[2].Override.RowSelectorAppearance.BackColor = Color.DarkSeaGreen;

                            ug.DisplayLayout.Bands[2].Header.Appearance.ThemedElementAlpha = Alpha.Transparent;
                            ug.DisplayLayout.Bands[2].Header.Appearance.BackColor = Color.DarkSeaGreen;
                            ug.DisplayLayout.Bands[2].Header.Appearance.ForeColor = Color.DarkGreen;

                            if (ug.DisplayLayout.Bands[2].HeaderVisible)
                            {
                                ug.DisplayLayout.Bands[2].Override.RowSelectorHeaderAppearance.ThemedElementAlpha = Alpha.Transparent;
                                ug.DisplayLayout.Bands[2].Override.RowSelectorHeaderAppearance.BackColor = Color.DarkSeaGreen;
                            }
                            break;
                        }
                    case GridColor.Amarillo:
                        {
                            ug.DisplayLayout.Bands[2].Override.CellAppearance.BorderColor = Color.Khaki;
                            ug.DisplayLayout.Bands[2].Override.HeaderAppearance.BackColor = Color.Khaki;
                            ug.DisplayLayout.Bands[2].Override.RowAppearance.BackColor = Color.LightYellow;
                            ug.DisplayLayout.Bands[2].Override.RowAppearance.BorderColor = Color.Khaki;
                            ug.DisplayLayout.Bands[2].Override.RowSelectorAppearance.BackColor = Color.Khaki;

                            ug.DisplayLayout.Bands[2].Header.Appearance.ThemedElementAlpha = Alpha.Transparent;
                            ug.DisplayLayout.Bands[2].Header.Appearance.BackColor = Color.Khaki;
                            ug.DisplayLayout.Bands[2].Header.Appearance.ForeColor = Color.DarkGoldenrod;

                            if (ug.DisplayLayout.Bands[2].HeaderVisible)
                            {
                                ug.DisplayLayout.Bands[2].Override.RowSelectorHeaderAppearance.ThemedElementAlpha = Alpha.Transparent;
                                ug.DisplayLayout.Bands[2].Override.RowSelectorHeaderAppearance.BackColor = Color.Khaki;
                            }
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }

            // The last level that gets band-specific styling. A grid with five or more bands keeps
            // only the layout-wide Override colours on band 4 and deeper.
            if (ug.DisplayLayout.Bands.Count > 3)
            {
                switch (color)
                {
                    // Azul gives band 3 the green scheme, so its four levels cycle blue, purple,
                    // Khaki and green.
                    case GridColor.Azul:
                        {
                            ug.DisplayLayout.Bands[3].Override.CellAppearance.BorderColor = Color.ForestGreen;
                            ug.DisplayLayout.Bands[3].Override.HeaderAppearance.BackColor = Color.DarkSeaGreen;
                            ug.DisplayLayout.Bands[3].Override.RowAppearance.BackColor = Color.Honeydew;
                            ug.DisplayLayout.Bands[3].Override.RowAppearance.BorderColor = Color.ForestGreen;
                            ug.DisplayLayout.Bands[3].Override.RowSelectorAppearance.BackColor = Color.DarkSeaGreen;

                            ug.DisplayLayout.Bands[3].Header.Appearance.ThemedElementAlpha = Alpha.Transparent;
                            ug.DisplayLayout.Bands[3].Header.Appearance.BackColor = Color.DarkSeaGreen;
                            ug.DisplayLayout.Bands[3].Header.Appearance.ForeColor = Color.DarkGreen;

                            if (ug.DisplayLayout.Bands[3].HeaderVisible)
                            {
                                ug.DisplayLayout.Bands[3].Override.RowSelectorHeaderAppearance.ThemedElementAlpha = Alpha.Transparent;
                                ug.DisplayLayout.Bands[3].Override.RowSelectorHeaderAppearance.BackColor = Color.DarkSeaGreen;
                            }
                            break;
                        }
                    // These Verde values are the same as the Azul values just above. For band 3,
                    // the two palettes differ only in how the upper levels look.
                    case GridColor.Verde:
                        {
                            ug.DisplayLayout.Bands[3].Override.CellAppearance.BorderColor = Color.ForestGreen;
                            ug.DisplayLayout.Bands[3].Override.HeaderAppearance.BackColor = Color.DarkSeaGreen;
                            ug.DisplayLayout.Bands[3].Override.RowAppearance.BackColor = Color.Honeydew;
                            ug.DisplayLayout.Bands[3].Override.RowAppearance.BorderColor = Color.ForestGreen;
                            ug.DisplayLayout.Bands[3].Override.RowSelectorAppearance.BackColor = Color.DarkSeaGreen;

                            ug.DisplayLayout.Bands[3].Header.Appearance.ThemedElementAlpha = Alpha.Transparent;
                            ug.DisplayLayout.Bands[3].Header.Appearance.BackColor = Color.DarkSeaGreen;
                            ug.DisplayLayout.Bands[3].Header.Appearance.ForeColor = Color.DarkGreen;

                            if (ug.DisplayLayout.Bands[3].HeaderVisible)
                            {
                                ug.DisplayLayout.Bands[3].Override.RowSelectorHeaderAppearance.ThemedElementAlpha = Alpha.Transparent;
                                ug.DisplayLayout.Bands[3].Override.RowSelectorHeaderAppearance.BackColor = Color.DarkSeaGreen;
                            }
                            break;
                        }
                    case GridColor.Amarillo:
                        {
                            ug.DisplayLayout.Bands[3].Override.CellAppearance.BorderColor = Color.Khaki;
                            ug.DisplayLayout.Bands[3].Override.HeaderAppearance.BackColor = Color.Khaki;
                            ug.DisplayLayout.Bands[3].Override.RowAppearance.BackColor = Color.LightYellow;
                            ug.DisplayLayout.Bands[3].Override.RowAppearance.BorderColor = Color.Khaki;
                            ug.DisplayLayout.Bands[3].Override.RowSelectorAppearance.BackColor = Color.Khaki;

                            ug.DisplayLayout.Bands[3].Header.Appearance.ThemedElementAlpha = Alpha.Transparent;
                            ug.DisplayLayout.Bands[3].Header.Appearance.BackColor = Color.Khaki;
                            ug.DisplayLayout.Bands[3].Header.Appearance.ForeColor = Color.DarkGoldenrod;

                            if (ug.DisplayLayout.Bands[3].HeaderVisible)
                            {
                                ug.DisplayLayout.Bands[3].Override.RowSelectorHeaderAppearance.ThemedElementAlpha = Alpha.Transparent;
                                ug.DisplayLayout.Bands[3].Override.RowSelectorHeaderAppearance.BackColor = Color.Khaki;
                            }
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Resolves the band by its position in the layout and then delegates to the BandColor
        /// overload. Use this when the caller has an index rather than a band object.
        /// </summary>
        public static void BandMakeUp(UltraGrid ug, int bandIndex, BandColor color)
        {
            // The index is not checked against Bands.Count here, so the caller must pass an index
            // of a band that exists.
            UltraGridBand band = ug.DisplayLayout.Bands[bandIndex];
            GridPainter.BandMakeUp(band, color);
        }

        /// <summary>
        /// Maps each BandColor value to four colours in this order: dark background, light
        /// background, border and fore colour. It passes them to the four-colour overload, which
        /// does all the writing. The switch has no default, so an unlisted value leaves the band
        /// unchanged.
        /// </summary>
        public static void BandMakeUp(UltraGridBand band, BandColor color)
        {
            switch (color)
            {
                case BandColor.Azul:
                    {
                        // In Azul, LightSteelBlue fills headers and row selectors, AliceBlue fills
                        // rows and SteelBlue draws the borders. Navy is used for header text.
                        GridPainter.BandMakeUp(band, Color.LightSteelBlue, Color.AliceBlue, Color.SteelBlue, Color.Navy);
                        break;
                    }
                case BandColor.Amarillo:
                    {
                        GridPainter.BandMakeUp(band, Color.Khaki, Color.LightYellow, Color.Khaki, Color.DarkGoldenrod);
                        break;
                    }
                case BandColor.Purpura:
                    {
                        // In Purpura, Purple serves as both border and text colour. The same
                        // colour can be passed in two positions.
                        GridPainter.BandMakeUp(band, Color.Thistle, Color.LavenderBlush, Color.Purple, Color.Purple);
                        break;
                    }
                case BandColor.Verde:
                    {

                        GridPainter.BandMakeUp(band, Color.DarkSeaGreen, Color.Honeydew, Color.ForestGreen, Color.DarkGreen);
                        break;
                    }
                case BandColor.SoftSetAmarillo:
                    {

                        // The SoftSet palettes build colours from red, green and blue components
                        // with FromArgb, and alpha is 255 (opaque). Each set keeps the same order:
                        // a mid tone for headers, a near-white tone for rows, a pale border tone
                        // and a dark text tone.
                        GridPainter.BandMakeUp(band, Color.FromArgb(241, 234, 160), Color.FromArgb(253, 251, 236), Color.FromArgb(248, 244, 207), Color.FromArgb(113, 106, 32));
                        break;
                    }
                case BandColor.SoftSetMarron:
                    {

                        GridPainter.BandMakeUp(band, Color.FromArgb(204, 170, 159), Color.FromArgb(245, 238, 236), Color.FromArgb(229, 212, 207), Color.FromArgb(113, 62, 47));
                        break;
                    }
                case BandColor.SoftSetNaranja:
                    {

                        GridPainter.BandMakeUp(band, Color.FromArgb(234, 202, 152), Color.FromArgb(251, 245, 235), Color.FromArgb(244, 228, 203), Color.FromArgb(158, 111, 35));
                        break;
                    }
                case BandColor.SoftSetRosa:
                    {

                        GridPainter.BandMakeUp(band, Color.FromArgb(247, 167, 210), Color.FromArgb(255, 237, 254), Color.FromArgb(254, 209, 250), Color.FromArgb(188, 55, 177));
                        break;
                    }
                case BandColor.SoftSetVerde:
                    {

                        GridPainter.BandMakeUp(band, Color.FromArgb(195, 234, 158), Color.FromArgb(243, 251, 236), Color.FromArgb(224, 244, 206), Color.FromArgb(67, 106, 30));
                        break;
                    }
                case BandColor.SoftSetVioleta:
                    {

                        GridPainter.BandMakeUp(band, Color.FromArgb(192, 184, 243), Color.FromArgb(243, 241, 253), Color.FromArgb(223, 219, 248), Color.FromArgb(95, 83, 172));
                        break;
                    }
            }
        }

        /// <summary>
        /// Holds the mapping from the four palette roles to band properties that the two BandMakeUp
        /// overloads above rely on. Compared with the band blocks in GridMakeUp, it also
        /// left-aligns header text and colours the summary footer, summary values and footer
        /// caption.
        /// </summary>
        public static void BandMakeUp(UltraGridBand band, Color backDarkColor, Color backLightColor, Color borderColor, Color foreColor)
        {
            // The same border colour is applied to cells and rows, so the grid lines match inside
            // and around each row.
            band.Override.CellAppearance.BorderColor = borderColor;
            // The dark colour goes to column headers, the row selectors, the band header and the
            // summary value cells. The light colour goes to rows and to the footer and its
            // caption.
            band.Override.HeaderAppearance.BackColor = backDarkColor;
            band.Override.RowAppearance.BackColor = backLightColor;
            band.Override.RowAppearance.BorderColor = borderColor;
            band.Override.RowSelectorAppearance.BackColor = backDarkColor;

            // Band.Header is the band's own caption bar, separate from the column headers styled
            // through Override.HeaderAppearance above.
            band.Header.Appearance.BackColor = backDarkColor;
            band.Header.Appearance.ForeColor = foreColor;
            // Left alignment is set only here, so grids styled only by GridMakeUp keep whatever
            // alignment they already had.
            band.Header.Appearance.TextHAlign = HAlign.Left;
            // Without a transparent themed alpha, a themed header could be drawn over the
            // BackColor written above.
            band.Header.Appearance.ThemedElementAlpha = Alpha.Transparent;

            // The row-selector header is coloured only for bands whose header is visible. For a
            // band with a hidden header, these properties keep their current values.
            if (band.HeaderVisible)
            {
                band.Override.RowSelectorHeaderAppearance.ThemedElementAlpha = Alpha.Transparent;
                band.Override.RowSelectorHeaderAppearance.BackColor = backDarkColor;
            }

            // The summary footer and its caption get the light colour while each summary value
            // gets the dark colour, so totals stand out from the footer strip. These settings only
            // show if summaries are defined on the band.
            band.Override.SummaryFooterAppearance.BackColor = backLightColor;
            band.Override.SummaryFooterAppearance.BorderColor = borderColor;
            band.Override.SummaryValueAppearance.BorderColor = borderColor;
            band.Override.SummaryValueAppearance.BackColor = backDarkColor;

            band.Override.SummaryFooterCaptionAppearance.BackColor = backLightColor;
            band.Override.SummaryFooterCaptionAppearance.BorderColor = borderColor;
            // The caption text uses the same fore colour as the band header, so footer captions
            // and header text match.
            band.Override.SummaryFooterCaptionAppearance.ForeColor = foreColor;
        }
    }
}
