using System;
using System.Drawing;

namespace SimpleFramework.Classes.Settings
{
	[Serializable]
	public sealed partial class ApplicationThemeSettings
	{
        private bool fIsRibbonMinimized;

		private string fName = Classes.Settings.ApplicationThemeSettings.DefaultName;

		private Color fSkinMaskColor = Classes.Settings.ApplicationThemeSettings.DefaultSkinMaskColor;

		private Color fSkinMaskColor2 = Classes.Settings.ApplicationThemeSettings.DefaultSkinMaskColor2;

		private string fRibbonStyle = ((global::DevExpress.XtraBars.Ribbon.RibbonControlStyle)App.ConstantTable.GetConstant(26204)).ToString();

		public static string DefaultName = App.ResourceStrings.DecodeChunk(1);

		public static Color DefaultSkinMaskColor = Color.Empty;

		public static Color DefaultSkinMaskColor2 = Color.Empty;

		public ApplicationThemeSettings()
		{
        }

        [System.Xml.Serialization.XmlText]
        public string Name
		{
			get
			{
                try { 
                    return fName;
                }
                catch (Exception ex) { App.ErrorReporter.LogWaitError(ex, this); throw; }
            }
            set
			{
                try {
                    Classes.Settings.ApplicationThemeSettings applicationThemeSettings = this;
                    string value2 = value;
                    if (value == null)
                    {
                        value2 = Classes.Settings.ApplicationThemeSettings.DefaultName;
                    }
                    applicationThemeSettings.fName = value2;
                }
                catch (Exception ex) { App.ErrorReporter.LogValueError(ex, this, value); throw; }
            }
        }

		[System.Xml.Serialization.XmlAttribute("SkinMaskColor")]
		public string SkinMaskColorHtml
		{
			get
			{
                try { 
                    return ColorTranslator.ToHtml(SkinMaskColor);
                }
                catch (Exception ex) { App.ErrorReporter.LogWaitError(ex, this); throw; }
            }
            set
			{
				try
				{
					try
					{
						SkinMaskColor = ColorTranslator.FromHtml(value);
					}
					catch
					{
						SkinMaskColor = ApplicationThemeSettings.DefaultSkinMaskColor;
					}
				}
				catch (Exception ex) { App.ErrorReporter.LogValueError(ex, this, value); throw; }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
		public Color SkinMaskColor
		{
			get
			{
                try { 
                    return fSkinMaskColor;
                }
                catch (Exception ex) { App.ErrorReporter.LogWaitError(ex, this); throw; }
            }
            set
			{
                try
                {
                    fSkinMaskColor = value;
                }
                catch (Exception ex) { App.ErrorReporter.LogValueError(ex, this, value); throw; }
            }
        }

		[System.Xml.Serialization.XmlAttribute("SkinMaskColor2")]
		public string SkinMaskColor2Html
		{
			get
			{
                try { 
                    return ColorTranslator.ToHtml(SkinMaskColor2);
                }
                catch (Exception ex) { App.ErrorReporter.LogWaitError(ex, this); throw; }
            }
            set
			{
				try
				{
					try
					{
						SkinMaskColor2 = ColorTranslator.FromHtml(value);
					}
					catch
					{
						SkinMaskColor2 = ApplicationThemeSettings.DefaultSkinMaskColor2;
					}
				}
				catch (Exception ex) { App.ErrorReporter.LogValueError(ex, this, value); throw; }
            }
        }

		[System.Xml.Serialization.XmlIgnore]
		public Color SkinMaskColor2
		{
			get
			{
                try { 
                    return fSkinMaskColor2;
                }
                catch (Exception ex) { App.ErrorReporter.LogWaitError(ex, this); throw; }
            }
            set
			{
                try
                {
                    fSkinMaskColor2 = value;
                }
                catch (Exception ex) { App.ErrorReporter.LogValueError(ex, this, value); throw; }
            }
        }

		[System.Xml.Serialization.XmlAttribute("IsRibbonMinimized")]
		public bool IsRibbonMinimized
		{
			get
			{
                try { 
                    return fIsRibbonMinimized;
                }
                catch (Exception ex) { App.ErrorReporter.LogWaitError(ex, this); throw; }
            }
            set
			{
                try
                {
                    fIsRibbonMinimized = value;
                }
                catch (Exception ex) { App.ErrorReporter.LogValueError(ex, this, value); throw; }
            }
        }

		[System.Xml.Serialization.XmlAttribute("RibbonStyle")]
		public string RibbonStyle
		{
			get
			{
                try { 
                    return fRibbonStyle;
                }
                catch (Exception ex) { App.ErrorReporter.LogWaitError(ex, this); throw; }
            }
            set
			{
                try
                {
                    fRibbonStyle = value;
                }
                catch (Exception ex) { App.ErrorReporter.LogValueError(ex, this, value); throw; }
            }
        }

		[System.Xml.Serialization.XmlIgnore]
		public global::DevExpress.XtraBars.Ribbon.RibbonControlStyle RibbonControlStyle
		{
			get
			{
                global::DevExpress.XtraBars.Ribbon.RibbonControlStyle result = default(global::DevExpress.XtraBars.Ribbon.RibbonControlStyle);
				try
				{
					if (!Enum.TryParse<global::DevExpress.XtraBars.Ribbon.RibbonControlStyle>(RibbonStyle, out result))
					{
						result = (global::DevExpress.XtraBars.Ribbon.RibbonControlStyle)App.ConstantTable.GetConstant(26200);
						RibbonStyle = result.ToString();
					}
					return result;
				}
				catch (Exception ex)
				{
					App.ErrorReporter.LogValueError(ex, this, result);
					throw;
				}
			}
		}
	}
}
