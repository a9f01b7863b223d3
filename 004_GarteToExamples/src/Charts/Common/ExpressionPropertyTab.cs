/*
 * Adds an Expressions tab for instrumentation model elements. CanExtend limits the tab to Element
 * instances. GetPropertiesCore keeps only the properties marked CalculableAttribute.Yes and wraps
 * each one in an ExpressionPropertyDescriptor. The tab icon is read from the embedded resource
 * ExpressionPropertyTab.bmp and redrawn onto a 16 by 16 bitmap.
 */
using System;
using System.ComponentModel;
using GarteTo.Instrumentation.Model;
using GarteTo.Framework.Model.Design;
using System.Drawing;
using System.Reflection;

namespace GarteTo.Examples.Charts.Common
{
    class ExpressionPropertyTab : UndoPropertyTab
    {
        public ExpressionPropertyTab()
            : base()
        {
        }

        public override string TabName
        {
            get
            {
                return "Expressions";
            }
        }

        static private Bitmap LoadBitmap()
        {
            // The resource is found relative to ExpressionPropertyTab's namespace, and the method
            // returns null when the resource is absent.
            System.IO.Stream s = typeof( ExpressionPropertyTab ).Assembly.GetManifestResourceStream( typeof( ExpressionPropertyTab ), "ExpressionPropertyTab.bmp" );
            Bitmap tab = null;
            if ( s != null )
            {
                tab = new Bitmap( s );
                s.Close();
            }
            return tab;
        }

        public override Bitmap Bitmap
        {
            get
            {
                Bitmap bitmap = LoadBitmap();
                // Loads a fresh copy on each read and draws it at the origin of a new 16 by 16
                // image, so a larger source is cropped and a smaller one leaves the rest
                // transparent.
                Bitmap result = new Bitmap( 16, 16 );
                Graphics g = Graphics.FromImage( result );
                g.DrawImage( bitmap, 0, 0 );
                g.Dispose();
                return result;
            }
        }

        public override bool CanExtend( object extendee )
        {
            return extendee is GarteTo.Instrumentation.Model.Element;
        }

        public override PropertyDescriptorCollection GetPropertiesCore( object component, Attribute[] attributes, ITypeDescriptorContext context )
        {
            PropertyDescriptorCollection original = TypeDescriptor.GetProperties( component, new Attribute[] { CalculableAttribute.Yes } );
            PropertyDescriptor[] props = new PropertyDescriptor[ original.Count ];
            for ( int i = 0; i < props.Length; i++ )
            {
                props[ i ] = new ExpressionPropertyDescriptor( original[ i ] );
            }
            return new PropertyDescriptorCollection( props );
        }
    }
}
