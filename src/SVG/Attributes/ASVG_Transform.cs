/*
 * Builds an SVG transform list from a sequence of calls and writes it as the transform attribute.
 * Each Add method appends one function (matrix, translate, scale, rotate, skewX or skewY) to a
 * shared StringBuilder. The functions are separated by single spaces and kept in the order the
 * methods were called. SVG applies the list in that order, so calling AddTranslate before
 * AddRotate gives a different result than the reverse. Arguments are strings, and every comma
 * inside them is turned into a dot. WriteMe outputs whatever has been accumulated.
 */
using System;
using System.Text;
using System.Xml;

namespace Tellerex.SVG.Attributes
{
    class ASVG_Transform
    {
        /// <summary>
        /// Holds the list built so far. Nothing in this class clears it, so each WriteMe writes
        /// every function added since construction.
        /// </summary>
        private StringBuilder mProperty = new StringBuilder();

        internal void AddMatrix(string a, string b, string c, string d, string e, string f)
        {
            try
            {
                // A space goes only before the second and later functions, e.g.
                // AddTranslate("10","20") then AddScale("2") gives "translate(10,20) scale(2)".
                if (mProperty.Length > 0) mProperty.Append(" ");
                // Replacing commas with dots lets a number formatted with a decimal comma, such as
                // "0,5", come out as "0.5". The commas between the arguments are added after that
                // replacement and stay as separators.
                mProperty.Append(
                    "matrix(" +
                    a.Replace(",", ".") + "," +
                    b.Replace(",", ".") + "," +
                    c.Replace(",", ".") + "," +
                    d.Replace(",", ".") + "," +
                    e.Replace(",", ".") + "," +
                    f.Replace(",", ".") +
                    ")"
                    );
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        internal void AddTranslate(string tx, string ty)
        {
            try
            {
                if (mProperty.Length > 0) mProperty.Append(" ");
                mProperty.Append(
                    "translate(" +
                    tx.Replace(",", ".") + "," + ty.Replace(",", ".") +
                    ")"
                    );
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        internal void AddScale(string sx, string sy)
        {
            try
            {
                if (mProperty.Length > 0) mProperty.Append(" ");
                mProperty.Append(
                    "scale(" +
                    sx.Replace(",", ".") + "," + sy.Replace(",", ".") +
                    ")"
                    );
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        internal void AddScale(string sx)
        {
            try
            {
                if (mProperty.Length > 0) mProperty.Append(" ");
                // With one argument SVG scales both axes by the same factor, so AddScale("2") has
                // the same effect as AddScale("2","2").
                mProperty.Append(
                    "scale(" +
                    sx.Replace(",", ".") +
                    ")"
                    );
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes the angle and the centre, e.g. ("45","10","20") gives "rotate(45,10,20)".
        /// </summary>
        internal void AddRotate(string rotateAngle, string cx, string cy)
        {
            try
            {
                if (mProperty.Length > 0) mProperty.Append(" ");
                mProperty.Append(
                    "rotate(" + rotateAngle.Replace(",", ".") + "," +
                    cx.Replace(",", ".") + "," + cy.Replace(",", ".") +
                    ")"
                    );
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        internal void AddSkewX(string skewAngle)
        {
            try
            {
                if (mProperty.Length > 0) mProperty.Append(" ");
                mProperty.Append(
                    "skewX(" +
                    skewAngle.Replace(",", ".") +
                    ")"
                    );
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        internal void AddSkewY(string skewAngle)
        {
            try
            {
                if (mProperty.Length > 0) mProperty.Append(" ");
                mProperty.Append(
                    "skewY(" +
                    skewAngle.Replace(",", ".") +
                    ")"
                    );
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        internal void WriteMe(System.Xml.XmlElement element)
        {
            try
            {
                // If no function was added, no transform attribute is written.
                if (mProperty.Length != 0) element.SetAttribute("transform", mProperty.ToString());
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

    }
}
