/*
 * Maps shape-style types to the adapters that export them to XAML. A static table, filled in the
 * static constructor, links shape types to adapter types. Lookups walk up a type's base classes,
 * so a type without its own entry uses the nearest registered ancestor's adapter. Each instance
 * lazily creates one adapter object per adapter type and shares it among all shapes that resolve
 * to that type.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using GarteTo.Reporting.DOM;
using GarteTo.Reporting.Silverlight.Export;

namespace GarteTo.Reporting.Silverlight.Export
{
    public class XamlMediaShapes
    {
        #region Static members

        private static readonly Hashtable ShapeAdapters;

        #endregion Static members

        #region Fields

        private Dictionary<Type, ShapeAdapter> CreatedShapeAdapters;

        #endregion Fields

        #region Constructors

        public XamlMediaShapes() { }

        #endregion Constructors

        #region Static methods

        static XamlMediaShapes()
        {
            ShapeAdapters = new Hashtable();

            lock (ShapeAdapters)
            {
                RegisterShapeAdapter(typeof(GarteTo.Framework.Drawing.ShapeBase), typeof(PolygonAdapter));
                RegisterShapeAdapter(typeof(GarteTo.Framework.Drawing.LineShape), typeof(LineAdapter));
                RegisterShapeAdapter(typeof(GarteTo.Framework.Drawing.EllipseShape), typeof(EllipseAdapter));
                RegisterShapeAdapter(typeof(GarteTo.Framework.Drawing.RoundRectangleShape), typeof(RoundRectangleAdapter));
            }
        }

        /// <summary>
        /// Hashtable.Add throws if the shape type is already registered.
        /// </summary>
        public static void RegisterShapeAdapter(Type shapeType, Type adapterType)
        { ShapeAdapters.Add(shapeType, adapterType); }

        public static Type FindShapeAdapterType(Type type)
        {
            // A style derived from EllipseShape with no entry of its own resolves to
            // EllipseAdapter. A type with no registered ancestor reaches object and yields null.
            while (type != typeof(object))
            {
                if (ShapeAdapters.ContainsKey(type))
                    return (Type)ShapeAdapters[type];

                type = type.BaseType;
            }
            return null;
        }

        #endregion Static methods

        #region Methods

        private void CreateShapeAdapters()
        {
            // Built on first use and then kept, so adapter types registered afterwards get no
            // instance in this object.
            CreatedShapeAdapters = new Dictionary<Type, ShapeAdapter>();
            IDictionaryEnumerator ide;
            lock (ShapeAdapters)
            {
                ide = ShapeAdapters.GetEnumerator();
                while (ide.MoveNext())
                    if (!CreatedShapeAdapters.ContainsKey((Type)ide.Value))
                        CreatedShapeAdapters.Add((Type)ide.Value, (ShapeAdapter)Activator.CreateInstance((Type)ide.Value));
            }
        }

        public ShapeAdapter GetShapeAdapter(Shape shape)
        {
            if (CreatedShapeAdapters == null)
                CreateShapeAdapters();

            Type adapterType = FindShapeAdapterType(shape.ShapeStyle.GetType());
            // A null adapter type from the lookup makes this indexer throw rather than return
            // null.
            return CreatedShapeAdapters[adapterType];
        }

        #endregion Methods
    }
}
