/*
 * Pairs a property name with a display order and ranks pairs by order first, then by name, so
 * sorting them gives display order with ties broken by name.
 */
using System;

namespace GALVONIX.Moduelo.Simulation
{
    /// <summary>
    /// Property name with its display order; sorts by order, then by name.
    /// </summary>
    public class PropertyOrderPair : IComparable
    {
        private readonly string name;
        private readonly int order;

        public string Name { get { return name; } }

        public PropertyOrderPair(string name, int order)
        {
            this.name = name;
            this.order = order;
        }

        public int CompareTo(object obj)
        {
            PropertyOrderPair other = (PropertyOrderPair)obj;
            if (order != other.order) { return order.CompareTo(other.order); }
            // Ordinal comparison is case-sensitive by character code, so with equal orders "Zeta"
            // sorts before "alpha".
            return string.Compare(name, other.name, StringComparison.Ordinal);
        }
    }
}
