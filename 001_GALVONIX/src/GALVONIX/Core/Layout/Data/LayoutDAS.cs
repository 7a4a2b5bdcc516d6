/*
 * Each read of LayoutDA asks DataAccessor.Create for the object keyed by a fixed string and casts
 * it to ILayoutDA.
 */
namespace GALVONIX.Core.Layout.Data
{
    public class LayoutDAS
    {
        #region Fields (1) 

        private const string Layout = "GALVONIX.Core.Layout.Data.Layout";

        #endregion Fields 

        #region Properties (1) 

        public static ILayoutDA LayoutDA
        {
            get { return (ILayoutDA)DataAccessor.Create(Layout); }
        }

        #endregion Properties 
    }
}
