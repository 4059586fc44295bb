namespace FenviBex
{
    public enum ABTheme
    {
        /// <summary>
        ///Indicates that no skin table image will be displayed. 
        /// </summary>
        None,
        /// <summary>
        /// Skin ?Office 2010 Blue?
        /// </summary>
        Office2010Blue,
        /// <summary>
        /// Skin ?Office 2010 Black?
        /// </summary>
        Office2010Black,
        /// <summary>
        /// Skin ?Office 2010 Silver?
        /// </summary>
        Office2010Silver,
        /// <summary>
        /// Skin ?Office 2007 Blue?
        /// </summary>
        Office2007Blue,
        /// <summary>
        /// Skin ?Office 2007 Black?
        /// </summary>
        Office2007Black,
        /// <summary>
        /// Skin ?Office 2007 Silver?
        /// </summary>
        Office2007Silver,
        /// <summary>
        /// Skin ?Office 2007 Pink?
        /// </summary>
        Office2007Pink,
        /// <summary>
        /// Skin ?Office 2007 Green?
        /// </summary>
        Office2007Green,
        /// <summary>
        /// Skin ?Seven?
        /// </summary>
        Seven,
        /// <summary>
        /// Skin ?Seven Classic?
        /// </summary>
        SevenClassic,
        /// <summary>
        /// Skin ?VS2010?
        /// </summary>
        VS2010,
        /// <summary>
        /// Skin ?DevExpress Style?
        /// </summary>
        DevExpress,
        /// <summary>
        /// Skin ?DevExpress Dark Style?
        /// </summary>
        DevExpressDark,
        Sharp,
        SharpPlus,
        Foggy,
        DarkRoom,
        HighContrast,
        SpringTime,
        Pumpkin,
        Summer,
        Xmas,
        McSkin,
        Valentine,
        DarkSide,
        Caramel,
        Lilian,
        MoneyTwins,
        Maginary,
        Black,
        Blue,
        Blueprint,
        Whiteprint,
        TheAsphaltWorld,
        Coffee,
        GlassOceans,
        Stardust,
        LiquidSky,
        LondonLiquidSky,
        WebAqua,
        WebBlackGlass,
        WebDevEx,
        WebGlass,
        /// <summary>
        /// Skin ?WebOffice 2003 Blue?
        /// </summary>
        WebOffice2003Blue,
        /// <summary>
        /// Skin ?WebOffice 2003 Olive?
        /// </summary>
        WebOffice2003Olive,
        /// <summary>
        /// Skin ?WebOffice 2003 Silver?
        /// </summary>
        WebOffice2003Silver,
        /// <summary>
        /// Skin ?WebOffice 2010 Black?
        /// </summary>
        WebOffice2010Black,
        /// <summary>
        /// Skin ?WebOffice 2010 Blue?
        /// </summary>
        WebOffice2010Blue,
        /// <summary>
        /// Skin ?WebOffice 2010 Silver?
        /// </summary>
        WebOffice2010Silver,
        WebPlasticBlue,
        WebRedWine,
        WebSoftOrange,
        WebYouthful,
        /// <summary>
        /// Skin ?Metropolis Dark?
        /// </summary>
        MetroDark,
        /// <summary>
        /// Skin Office 2016 Colorful
        /// </summary>
        Office_2016_Colorful,
        /// <summary>
        /// Skin 'Office 2013' for the DevExpress Skins mechanism
        /// </summary>
        Office_2013,
        /// <summary>
        /// Skin 'Office 2013 Light Gray' for the DevExpress Skins mechanism
        /// </summary>
        Office_2013_Light_Gray,
        Office2016Dark,
        /// <summary>
        /// Skin 'Office 2016 Black' for the DevExpress Skins mechanism
        /// </summary>
        Office2016Black,
        /// <summary>
        /// Skin 'Visual Studio 2013 Blue' for the DevExpress Skins mechanism
        /// </summary>
        VisualStudio2013Blue,
        /// <summary>
        /// Skin 'Visual Studio 2013 Light' for the DevExpress Skins mechanism
        /// </summary>
        VisualStudio2013Light,
        /// <summary>
        /// Skin 'Visual Studio 2013 Dark' for the DevExpress Skins mechanism
        /// </summary>
        VisualStudio2013Dark,
        /// <summary>
        /// Skin 'Office 2013 Dark Gray' for the DevExpress Skins mechanism.
        /// </summary>
        Office2013DarkGray
    }
}
