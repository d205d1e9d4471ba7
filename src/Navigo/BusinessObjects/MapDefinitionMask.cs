/*
 * Wraps a mask as a raw byte array together with a state-reason string.
 * MapDefinitionMaskCollection is a plain list of these objects.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    public class MapDefinitionMask : Torvonix.Foundation.BusinessObjects.EntityInstance
    {
        public String MainStateModelStateReason { get; set; }
        public Byte[] Mask { get; set; }
    }

    /// <summary>
    /// Class to represent an MapDefinitionMask Collection
    /// </summary>
    public class MapDefinitionMaskCollection : List<MapDefinitionMask>
    {
    }
}
