using System;
using UnityEngine;

namespace Splines
{
    /// <summary>
    /// The vector type serves as its own container, so both type parameters are the same.
    /// </summary>
    [Serializable]
    public abstract class VectorList<TVectorAndContainer> : VectorList<TVectorAndContainer, TVectorAndContainer>
    {
        protected VectorList() : base() { }
    }
}
