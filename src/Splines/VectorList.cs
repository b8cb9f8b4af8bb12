using System;
using System.Collections.Generic;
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

    /// <summary>
    /// A serialized list of vector containers, each holding one vector.
    /// </summary>
    [Serializable]
    public abstract class VectorList<TVectorContainer, TVector>
    {
        [SerializeField]
        private List<TVectorContainer> _vectors = new List<TVectorContainer>();

        protected VectorList() { }

        public TVectorContainer GetVectorContainer(int index)
        {
            return _vectors[index];
        }

        /// <summary>
        /// The first container that matches, or null where none does.
        /// </summary>
        public TVectorContainer GetVectorContainer(Predicate<TVectorContainer> match)
        {
            return _vectors.Find(match);
        }

        public abstract TVector GetVector(int index);

        public abstract void SetVector(int index, TVector vector);
    }
}
