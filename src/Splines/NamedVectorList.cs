/*
 * Adds name-based access to the index-based vector list, reading and writing each container's
 * Vector and Name in place through the base class's getters, either by index or by the first
 * container whose Name equals the given string.
 */
using System;
using UnityEngine;

namespace Splines
{
    [Serializable]
    public abstract class NamedVectorList<
        TVectorContainer,
        TVector
    > : VectorList<
        TVectorContainer,
        TVector
    >
        where TVectorContainer : NamedVector<TVector>
    {
        protected NamedVectorList() { }

        public override TVector GetVector(int index)
        {
            return GetVectorContainer(index).Vector;
        }
        public TVector GetVector(string name)
        {
            // If several containers share a name, only the first is used; if none matches, the
            // default TVector is returned instead of an error.
            TVectorContainer container = GetVectorContainer(x => x.Name == name);
            return container == null ? default : container.Vector;
        }
        public string GetVectorName(int index)
        {
            return GetVectorContainer(index).Name;
        }

        public override void SetVector(int index, TVector vector)
        {
            TVectorContainer c = GetVectorContainer(index);
            c.Vector = vector;
        }
        /// <summary>
        /// Also renames the container at that index; an out-of-range index throws from the list
        /// indexer.
        /// </summary>
        public void SetVector(int index, string name, TVector vector)
        {
            TVectorContainer c = GetVectorContainer(index);
            c.Name = name;
            c.Vector = vector;
        }
        public void SetVector(string name, TVector vector)
        {
            TVectorContainer c = GetVectorContainer(x => x.Name == name);
            // Unlike GetVector(string), a missing name is logged as an error and nothing is
            // written.
            if (c == null) { Debug.LogErrorFormat("Named Vector '{0}' does not exist.", name); return; }
            c.Vector = vector;
        }

        public bool VectorExists(string name)
        {
            return GetVectorContainer(x => x.Name == name) != null;
        }
    }
}
