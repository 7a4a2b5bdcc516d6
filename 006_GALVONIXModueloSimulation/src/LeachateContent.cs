/*
 * Tracks a body of leachate as a volume, a temperature and a per-component mass set, and derives
 * BOD and COD from that set. AddLeachate merges another content into this one, ExtractVolume
 * splits off a proportional share, and Clear zeroes everything. The per-component shortcut
 * properties read each Value by key, so they and the BOD and COD getters need Composition to be
 * non-null.
 */
using System;

namespace GALVONIX.Moduelo.Simulation
{
    public class LeachateContent
    {
        private double volume;
        private double temperature;
        private LeachateComponentCollection composition;

        public double Volume
        {
            get { return volume; }
            set { volume = value; }
        }
        public double Temperature
        {
            get { return temperature; }
            set { temperature = value; }
        }
        public int COD
        {
            get
            {
                int cod = 0;
                
                // Volumes at or below 1e-10 yield 0, avoiding a huge or infinite result from 1000
                // / volume. The sum is cast to int, which truncates toward zero.
                if (volume > 0.0000000001)
                {
                    // COD is BOD plus a term built from the DCnb, DHnb and DOnb masses, scaled the
                    // same way. Reading BOD here can itself throw.
                    cod = BOD + (int)(
                                        (4 * DCnb / 12 + DHnb - 2 * DOnb / 16) * 8
                                        * (1000 / volume)
                                    );
                }

                if (cod < 0)
                    throw new Exception("COD must be greater than 0.");
                else
                    return cod;
            }
        }
        public int BOD
        {
            get
            {
                int bod = 0;

                if (volume > 0.0000000001)
                {
                    // Example: DCcho = 12 with the other terms 0 and a volume of 1000 gives (4 *
                    // 12 / 12) * 8 * 1 = 32. DOcho is subtracted, so enough of it makes the result
                    // negative and the getter throws.
                    bod = (int)(
                        (
                            8 * DAC / 60 + 4 * DCcho / 12 + DHcho - 2 * DOcho / 16
                        ) * 8
                        * (1000 / volume));
                }

                if (bod < 0)
                    throw new Exception("BOD must be greater than 0.");
                else
                    return bod;
            }
        }
        public LeachateComponentCollection Composition
        {
            get { return composition; }
            // Assigning a different collection swaps the whole set; the shortcut properties below
            // then read the new one.
            set { composition = value; }
        }

        public double DCcho { get { return Composition[Components.DCcho].Value; } }
        public double DHcho { get { return Composition[Components.DHcho].Value; } }
        public double DOcho { get { return Composition[Components.DOcho].Value; } }
        public double DAC { get { return Composition[Components.DAC].Value; } }
        public double DNH3 { get { return Composition[Components.DNH3].Value; } }
        public double DSH2 { get { return Composition[Components.DSH2].Value; } }
        public double DCO2 { get { return Composition[Components.DCO2].Value; } }
        public double DH2 { get { return Composition[Components.DH2].Value; } }
        public double DCH4 { get { return Composition[Components.DCH4].Value; } }
        public double DN2 { get { return Composition[Components.DN2].Value; } }
        public double DO2 { get { return Composition[Components.DO2].Value; } }
        public double DASH { get { return Composition[Components.DASH].Value; } }
        public double DCnb { get { return Composition[Components.DCnb].Value; } }
        public double DHnb { get { return Composition[Components.DHnb].Value; } }
        public double DOnb { get { return Composition[Components.DOnb].Value; } }
        public double DNnb { get { return Composition[Components.DNnb].Value; } }
        public double DSnb { get { return Composition[Components.DSnb].Value; } }

        public LeachateContent()
        {
            Volume = 0;
            Temperature = 0;
            composition = new LeachateComponentCollection();
        }
        
        public void Clear()
        {
            Volume = 0;
            Temperature = 0;
            // Decanted and Degraded are zeroed here too. AddLeachate and ExtractVolume touch only
            // Value.
            foreach (LeachateComponent component in Composition)
            {
                component.Value = 0;
                component.Decanted = 0;
                component.Degraded = 0;
            }
        }

        public void AddLeachate(LeachateContent newLeachate)
        {
            // Only volume and each component Value are summed. Temperature, Decanted and Degraded
            // are not merged, and the source is left unchanged.
            volume += newLeachate.Volume;
            foreach (LeachateComponent component in Composition)
            {
                component.Value += newLeachate.Composition[component.Component].Value;
            }
        }

        public LeachateContent ExtractVolume(double extractionVolume)
        {
            // A request above the held volume throws before anything changes.
            if (extractionVolume > volume)
                throw new Exception("There is not enought volume for extraction.");

            LeachateContent ExtractedLeachate = new LeachateContent();

            // With nothing held, an empty content with zero volume is returned. Only a request of
            // zero or less reaches this point, since larger requests threw above.
            if (Volume <= 0)
                return ExtractedLeachate;

            // The fraction is taken before Volume is reduced, so each component loses the same
            // share as the volume. Example: 4 out of 10 gives 0.4, so a 5 kg component keeps 3 kg
            // here and moves 2 kg to the extracted content.
            double fraction = extractionVolume / Volume;
            Volume -= extractionVolume;
            ExtractedLeachate.Volume = extractionVolume;

            foreach (LeachateComponent component in Composition)
            {
                double toRemove = component.Value * fraction;
                component.Value -= toRemove;
                ExtractedLeachate.Composition[component.Component].Value = toRemove;
            }

            // The extracted content keeps temperature 0 and has its own new composition.
            return ExtractedLeachate;
        }
    }
}
