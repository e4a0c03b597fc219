/*
 * Holds a mask reference and writes it as the mask attribute of an XML element, leaving the
 * element untouched while the value is empty.
 */
using System;
using System.Xml;

namespace Tellerex.SVG.Attributes
{
	internal class ASVG_Mask
	{
		private string m_mask = "";

		internal string mask
		{
			get { return m_mask; }
			set { m_mask=value; }
		}

		internal void WriteMe(XmlElement element)
		{
			try
			{
				if(mask != "")
				{
					element.SetAttribute("mask", mask);
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
