using System;

namespace Splines
{
    /// <summary>
    /// A vector with a name.
    /// </summary>
    [Serializable]
    public class NamedVector<TVector>
    {
        public string Name;
        public TVector Vector;
    }
}
