using System;
using System.ComponentModel;

namespace AlraLio.UI
{
	/// <summary>
	/// EFontSizeConverter is required to bind Enumeration Type EFontSize with Property
	/// in user control BtnNormal in Windows.Form Designer.
	/// </summary>
	public class EFontSizeConverter : TypeConverter
	{
		/// <summary>
		/// Built once from the EFontSize names, as strings, and shared by every use of the
		/// converter.
		/// </summary>
		private static StandardValuesCollection defaultRelations = 
            new StandardValuesCollection(Enum.GetNames(typeof(EFontSize)));
        
		public override bool CanConvertTo(ITypeDescriptorContext 
			context, Type destinationType)
		{
			return base.CanConvertTo(context, destinationType);
		}

		/// <summary>
		/// Returning true makes the designer offer the list above as a drop-down.
		/// </summary>
		public override bool GetStandardValuesSupported(ITypeDescriptorContext 
			context)
		{
			return true;
		}


		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			//Return false means the list is not exclusive. You can enter your own value.
			//For exclusive list, return true.
			return false;
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return defaultRelations;	
		}
	}
}
