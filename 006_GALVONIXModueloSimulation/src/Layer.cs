/*
 * Models layers, each with an ID of at least 1 and a non-negative thickness, and a keyed
 * collection that keeps an array of cumulative elevations. Every insert, removal, replacement or
 * clear rebuilds that array, so LayerElevation matches the current contents after each successful
 * change. Layers are compared, hashed and ordered by ID alone.
 */
using System.ComponentModel;
using System.Collections.ObjectModel;
using System;

namespace GALVONIX.Moduelo.Simulation
{
    [TypeConverter(typeof(PropertySorter))]
    public class Layer
    {
        private readonly int layerID;
        private double layerThickness;

        public Layer(int layerID, double layerThickness)
        {
            // IDs start at 1 because the collection fetches layers by ID from 1 upward when
            // rebuilding elevations. A zero thickness is accepted; only negative values throw.
            if (layerID < 1)
                throw new ArgumentOutOfRangeException("layerID", layerID, "LayerID must be grater than 0.");
            if (layerThickness < 0)
                throw new ArgumentOutOfRangeException("layerThickness", layerThickness, "LayerThickness must be greater than 0.");
            this.layerID = layerID;
            this.layerThickness = layerThickness;
        }

        [Browsable(false)]
        public int LayerID
        {
            get { return layerID; }
        }
        [ReadOnly(true), PropertyOrder(20),
        DisplayName("Layer thickness"), Description("Layer thickness in m")]
        public double LayerThickness
        {
            get { return layerThickness; }
        }

        public override bool Equals(object obj)
        {
            Layer layer = obj as Layer;
            if (layer == null)
                return false;
            return layerID == layer.LayerID;
        }
        public override int GetHashCode()
        {
            return layerID;
        }
        public override string ToString()
        {
            return layerID.ToString();
        }
        /// <summary>
        /// Both operands must be non-null; a null one throws NullReferenceException when its
        /// LayerID is read.
        /// </summary>
        public static bool operator >(Layer layer1, Layer layer2)
        {
            return layer1.LayerID > layer2.LayerID;
        }
        public static bool operator <(Layer layer1, Layer layer2)
        {
            return layer1.LayerID < layer2.LayerID;
        }
        public static bool operator >=(Layer layer1, Layer layer2)
        {
            return layer1.LayerID >= layer2.LayerID;
        }
        public static bool operator <=(Layer layer1, Layer layer2)
        {
            return layer1.LayerID <= layer2.LayerID;
        }
    }
    /// <summary>
    /// Layers keyed by ID, with cumulative elevations rebuilt on each change.
    /// </summary>
    public class LayerCollection : KeyedCollection<int, Layer>
    {
        private double[] layerElevation;

        public LayerCollection()
            : base()
        { }
        public Collection<Layer> ByIndex
        {
            get { return this; }
        }
        /// <summary>
        /// Returns the array itself rather than a copy. It is null until the first change to the
        /// collection and is replaced with a new array on every change.
        /// </summary>
        public double[] LayerElevation
        {
            get { return layerElevation; }
        }
        protected override int GetKeyForItem(Layer item)
        {
            return item.LayerID;
        }

        protected override void InsertItem(int index, Layer item)
        {
            // The base change is applied first, so if the rebuild below throws, the item is
            // already in the collection.
            base.InsertItem(index, item);
            InitializeLayerElevation();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            InitializeLayerElevation();
        }

        protected override void SetItem(int index, Layer item)
        {
            base.SetItem(index, item);
            InitializeLayerElevation();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            InitializeLayerElevation();
        }
        private void InitializeLayerElevation()
        {
            double accLayerThickness = 0;
            // One slot more than there are layers: index 0 is the base at 0 and index i is the
            // summed thickness of layers 1..i. Example: thicknesses 2 and 3 give [0, 2, 5].
            layerElevation = new double[Items.Count + 1];
            layerElevation[0] = accLayerThickness;

            for (int i = 1; i <= Items.Count; i++)
            {
                // this[i] is the keyed indexer, so it fetches the layer whose LayerID is i, not
                // the i-th position. IDs must therefore run 1..Count with no gap, or the lookup
                // throws KeyNotFoundException; this also happens after removing any layer but the
                // highest ID, or when adding layers out of ID order.
                accLayerThickness += this[i].LayerThickness;
                layerElevation[i] = accLayerThickness;
            }
        }
    }
}
