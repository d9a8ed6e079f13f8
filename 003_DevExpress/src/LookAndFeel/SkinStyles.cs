/*
 * Defines string-backed named constants for skins (SkinStyle), palette categories
 * (SkinSvgPaletteCategory) and SVG palettes (SkinSvgPalette), each converting implicitly to its
 * string. A palette records its name, its owning skin and its category. Per-skin classes (Bezier,
 * Basic, Office2019Colorful, Office2019Black) derive from SkinSvgPalette and declare their
 * palettes as public readonly instance fields. Their constructors collect those fields by
 * reflection into PaletteSet, keyed by palette name. SkinSvgPalette exposes one instance of each
 * per-skin class through static fields, and each of those instances is itself named
 * Skin.DefaultSkinPaletteName.
 */
namespace DevExpress.LookAndFeel {
    using System.Collections.Generic;

    /// <summary>
    /// Sealed, with an internal constructor, so only this assembly can create styles; other code
    /// uses the static instances wherever a skin name string is expected.
    /// </summary>
    public sealed class SkinStyle {
        /// <summary>
        /// There is no Equals override, so two SkinStyle objects compare by reference; compare the
        /// converted strings when a style comes from another source.
        /// </summary>
        private readonly string name;

        internal SkinStyle(string name) {
            this.name = name;
        }

        /// <summary>
        /// Converting a null SkinStyle dereferences null and throws NullReferenceException. No
        /// conversion exists in the other direction, from string to SkinStyle.
        /// </summary>
        public static implicit operator string(SkinStyle skinName)
        {
            return skinName.name;
        }

        
        /// <summary>
        /// The converted string is often not the field name. For example, VisualStudio2010 yields
        /// "VS2010" and Bezier yields "The Bezier", so match on the string, not the identifier.
        /// </summary>
        public static readonly SkinStyle DevExpress = new SkinStyle("DevExpress Style");
        public static readonly SkinStyle DevExpressDark = new SkinStyle("DevExpress Dark Style");
        public static readonly SkinStyle VisualStudio2010 = new SkinStyle("VS2010");
        public static readonly SkinStyle SevenClassic = new SkinStyle("Seven Classic");
        public static readonly SkinStyle Office2010Blue = new SkinStyle("Office 2010 Blue");
        public static readonly SkinStyle Office2010Black = new SkinStyle("Office 2010 Black");
        public static readonly SkinStyle Office2010Silver = new SkinStyle("Office 2010 Silver");
        public static readonly SkinStyle Office2013 = new SkinStyle("Office 2013");
        public static readonly SkinStyle Office2013DarkGray = new SkinStyle("Office 2013 Dark Gray");
        public static readonly SkinStyle Office2013LightGray = new SkinStyle("Office 2013 Light Gray");
        public static readonly SkinStyle VisualStudio2013Blue = new SkinStyle("Visual Studio 2013 Blue");
        public static readonly SkinStyle VisualStudio2013Light = new SkinStyle("Visual Studio 2013 Light");
        public static readonly SkinStyle VisualStudio2013Dark = new SkinStyle("Visual Studio 2013 Dark");
        public static readonly SkinStyle Office2016Colorful = new SkinStyle("Office 2016 Colorful");
        public static readonly SkinStyle Office2016Dark = new SkinStyle("Office 2016 Dark");
        public static readonly SkinStyle Office2016Black = new SkinStyle("Office 2016 Black");
        public static readonly SkinStyle Bezier = new SkinStyle("The Bezier");
        public static readonly SkinStyle Basic = new SkinStyle("Basic");
        public static readonly SkinStyle Office2019Colorful = new SkinStyle("Office 2019 Colorful");
        public static readonly SkinStyle Office2019Black = new SkinStyle("Office 2019 Black");
        public static readonly SkinStyle Office2019White = new SkinStyle("Office 2019 White");
        public static readonly SkinStyle Office2019DarkGray = new SkinStyle("Office 2019 Dark Gray");

        /// <summary>
        /// This group and the ones below follow the same pattern; only the order of declaration
        /// differs.
        /// </summary>
        public static readonly SkinStyle Coffee = new SkinStyle("Coffee");
        public static readonly SkinStyle Blueprint = new SkinStyle("Blueprint");
        public static readonly SkinStyle Darkroom = new SkinStyle("Darkroom");
        public static readonly SkinStyle Blue = new SkinStyle("Blue");
        public static readonly SkinStyle Office2007Pink = new SkinStyle("Office 2007 Pink");
        public static readonly SkinStyle Office2007Green = new SkinStyle("Office 2007 Green");
        public static readonly SkinStyle Office2007Silver = new SkinStyle("Office 2007 Silver");
        public static readonly SkinStyle Office2007Black = new SkinStyle("Office 2007 Black");
        public static readonly SkinStyle Office2007Blue = new SkinStyle("Office 2007 Blue");
        public static readonly SkinStyle Black = new SkinStyle("Black");
        public static readonly SkinStyle iMaginary = new SkinStyle("iMaginary");
        public static readonly SkinStyle Lilian = new SkinStyle("Lilian");
        public static readonly SkinStyle MoneyTwins = new SkinStyle("Money Twins");
        public static readonly SkinStyle Caramel = new SkinStyle("Caramel");
        public static readonly SkinStyle Whiteprint = new SkinStyle("Whiteprint");
        public static readonly SkinStyle TheAsphaltWorld = new SkinStyle("The Asphalt World");
        public static readonly SkinStyle SharpPlus = new SkinStyle("Sharp Plus");

        public static readonly SkinStyle Sharp = new SkinStyle("Sharp");
        public static readonly SkinStyle LiquidSky = new SkinStyle("Liquid Sky");
        public static readonly SkinStyle LondonLiquidSky = new SkinStyle("London Liquid Sky");
        public static readonly SkinStyle GlassOceans = new SkinStyle("Glass Oceans");
        public static readonly SkinStyle Stardust = new SkinStyle("Stardust");
        public static readonly SkinStyle Xmas2008Blue = new SkinStyle("Xmas 2008 Blue");
        public static readonly SkinStyle Valentine = new SkinStyle("Valentine");
        public static readonly SkinStyle MetropolisDark = new SkinStyle("Metropolis Dark");
        public static readonly SkinStyle McSkin = new SkinStyle("McSkin");
        public static readonly SkinStyle Pumpkin = new SkinStyle("Pumpkin");
        public static readonly SkinStyle DarkSide = new SkinStyle("Dark Side");
        public static readonly SkinStyle Springtime = new SkinStyle("Springtime");
        public static readonly SkinStyle Foggy = new SkinStyle("Foggy");

        public static readonly SkinStyle HighContrast = new SkinStyle("High Contrast");
        public static readonly SkinStyle Seven = new SkinStyle("Seven");
        public static readonly SkinStyle Summer2008 = new SkinStyle("Summer 2008");
        public static readonly SkinStyle Metropolis = new SkinStyle("Metropolis");
    }

    public class SkinSvgPalette
    {
        /// <summary>
        /// Returned by the implicit conversion, and therefore also the key under which a palette is
        /// stored in its owner's PaletteSet.
        /// </summary>
        private readonly string nameCore;

        /// <summary>
        /// The arguments are stored as given, with no null checks. The setters are private, so
        /// these values never change after construction.
        /// </summary>
        internal SkinSvgPalette(string name, SkinStyle skinStyle, SkinSvgPaletteCategory categoryName)
        {
            CategoryName = categoryName;
            nameCore = name;
            SkinStyle = skinStyle;
        }

        public SkinStyle SkinStyle { get; private set; }
        public SkinSvgPaletteCategory CategoryName { get; private set; }

        /// <summary>
        /// Converting a null palette throws NullReferenceException. This conversion is what lets
        /// PaletteSet.Add(item, item) use a palette as its own key.
        /// </summary>
        public static implicit operator string(SkinSvgPalette skinName)
        {
            return skinName.nameCore;
        }

        /// <summary>
        /// These static fields are created during SkinSvgPalette's type initialization. Each
        /// constructor runs the reflection scan, so an exception in one surfaces as a
        /// TypeInitializationException on first use of SkinSvgPalette. They are not readonly, so an
        /// assignment replaces the instance for every reader.
        /// </summary>
        public static Bezier Bezier = new Bezier(DevExpress.Skins.Skin.DefaultSkinPaletteName);
        /// <summary>
        /// The Basic instance is exposed under the name DefaultSkin, not Basic.
        /// </summary>
        public static Basic DefaultSkin = new Basic(DevExpress.Skins.Skin.DefaultSkinPaletteName);
        public static Office2019Colorful Office2019Colorful = new Office2019Colorful(DevExpress.Skins.Skin.DefaultSkinPaletteName);
        public static Office2019Black Office2019Black = new Office2019Black(DevExpress.Skins.Skin.DefaultSkinPaletteName);
        public static Office2019White Office2019White = new Office2019White(DevExpress.Skins.Skin.DefaultSkinPaletteName);
    }

    /// <summary>
    /// Same pattern as SkinStyle: sealed, internal constructor, implicit conversion to the category
    /// string, and reference equality.
    /// </summary>
    public sealed class SkinSvgPaletteCategory
    {
        private readonly string category;

        internal SkinSvgPaletteCategory(string category)
        {
            this.category = category;
        }

        public static implicit operator string(SkinSvgPaletteCategory skinSvgPaletteCategory)
        {
            return skinSvgPaletteCategory.category;
        }

        public static readonly SkinSvgPaletteCategory General = new SkinSvgPaletteCategory("General");
        public static readonly SkinSvgPaletteCategory Inspired = new SkinSvgPaletteCategory("Inspired");
        public static readonly SkinSvgPaletteCategory Light = new SkinSvgPaletteCategory("Light");
        public static readonly SkinSvgPaletteCategory Dark = new SkinSvgPaletteCategory("Dark");
        public static readonly SkinSvgPaletteCategory Accessibility = new SkinSvgPaletteCategory("Accessibility");
    }


    /// <summary>
    /// Bezier is both a palette, named by its constructor argument and placed in the General
    /// category, and the container of the Bezier skin's palettes. Every field records
    /// SkinStyle.Bezier plus a Light, Dark, General, Inspired or Accessibility category.
    /// </summary>
    public class Bezier : SkinSvgPalette, IOwnerSkinSvgPalette
    {
        /// <summary>
        /// Carries the same name as the static SkinSvgPalette.Bezier instance, but is a separate
        /// object. Only this field, not the outer object, goes into PaletteSet.
        /// </summary>
        public readonly SkinSvgPalette Default = new SkinSvgPalette(DevExpress.Skins.Skin.DefaultSkinPaletteName, SkinStyle.Bezier, SkinSvgPaletteCategory.General);
        public readonly SkinSvgPalette ArtHouse = new SkinSvgPalette("Art House", SkinStyle.Bezier, SkinSvgPaletteCategory.General);
        public readonly SkinSvgPalette LeafRustle = new SkinSvgPalette("Leaf Rustle", SkinStyle.Bezier, SkinSvgPaletteCategory.Light);
        public readonly SkinSvgPalette NeonLollipop = new SkinSvgPalette("Neon Lollipop", SkinStyle.Bezier, SkinSvgPaletteCategory.Light);
        public readonly SkinSvgPalette Tokyo = new SkinSvgPalette("Tokyo", SkinStyle.Bezier, SkinSvgPaletteCategory.Light);
        public readonly SkinSvgPalette Fireball = new SkinSvgPalette("Fireball", SkinStyle.Bezier, SkinSvgPaletteCategory.Dark);
        public readonly SkinSvgPalette Crambe = new SkinSvgPalette("Crambe", SkinStyle.Bezier, SkinSvgPaletteCategory.Dark);
        public readonly SkinSvgPalette Grasshopper = new SkinSvgPalette("Grasshopper", SkinStyle.Bezier, SkinSvgPaletteCategory.Light);
        public readonly SkinSvgPalette CherryInk = new SkinSvgPalette("Cherry Ink", SkinStyle.Bezier, SkinSvgPaletteCategory.Dark);
        public readonly SkinSvgPalette Starshine = new SkinSvgPalette("Starshine", SkinStyle.Bezier, SkinSvgPaletteCategory.Dark);
        public readonly SkinSvgPalette BW = new SkinSvgPalette("BW", SkinStyle.Bezier, SkinSvgPaletteCategory.Light);
        public readonly SkinSvgPalette DarkTurquoise = new SkinSvgPalette("Dark Turquoise", SkinStyle.Bezier, SkinSvgPaletteCategory.Dark);
        public readonly SkinSvgPalette Prometheus = new SkinSvgPalette("Prometheus", SkinStyle.Bezier, SkinSvgPaletteCategory.Dark);
        public readonly SkinSvgPalette GhostShark = new SkinSvgPalette("Ghost Shark", SkinStyle.Bezier, SkinSvgPaletteCategory.Dark);
        public readonly SkinSvgPalette BlueVelvet = new SkinSvgPalette("Blue Velvet", SkinStyle.Bezier, SkinSvgPaletteCategory.Dark);
        public readonly SkinSvgPalette NorwegianWood = new SkinSvgPalette("Norwegian Wood", SkinStyle.Bezier, SkinSvgPaletteCategory.Light);
        public readonly SkinSvgPalette DateFruit = new SkinSvgPalette("Date Fruit", SkinStyle.Bezier, SkinSvgPaletteCategory.Light);
        public readonly SkinSvgPalette MilkSnake = new SkinSvgPalette("Milk Snake", SkinStyle.Bezier, SkinSvgPaletteCategory.Dark);
        public readonly SkinSvgPalette Dragonfly = new SkinSvgPalette("Dragonfly", SkinStyle.Bezier, SkinSvgPaletteCategory.Light);
        public readonly SkinSvgPalette MercuryIce = new SkinSvgPalette("Mercury Ice", SkinStyle.Bezier, SkinSvgPaletteCategory.Dark);
        public readonly SkinSvgPalette PlasticSpace = new SkinSvgPalette("Plastic Space", SkinStyle.Bezier, SkinSvgPaletteCategory.Light);
        public readonly SkinSvgPalette GloomGloom = new SkinSvgPalette("Gloom Gloom", SkinStyle.Bezier, SkinSvgPaletteCategory.Light);
        public readonly SkinSvgPalette Volcano = new SkinSvgPalette("Volcano", SkinStyle.Bezier, SkinSvgPaletteCategory.Dark);
        public readonly SkinSvgPalette Aquarelle = new SkinSvgPalette("Aquarelle", SkinStyle.Bezier, SkinSvgPaletteCategory.Light);
        public readonly SkinSvgPalette Oxygen3 = new SkinSvgPalette("Oxygen 3", SkinStyle.Bezier, SkinSvgPaletteCategory.Light);
        public readonly SkinSvgPalette MorayEel = new SkinSvgPalette("Moray Eel", SkinStyle.Bezier, SkinSvgPaletteCategory.Light);
        public readonly SkinSvgPalette WitchRave = new SkinSvgPalette("Witch Rave", SkinStyle.Bezier, SkinSvgPaletteCategory.Dark);
        public readonly SkinSvgPalette BlackberryShake = new SkinSvgPalette("Blackberry Shake", SkinStyle.Bezier, SkinSvgPaletteCategory.Light);
        public readonly SkinSvgPalette Vacuum = new SkinSvgPalette("Vacuum", SkinStyle.Bezier, SkinSvgPaletteCategory.Light);
        public readonly SkinSvgPalette Nebula = new SkinSvgPalette("Nebula", SkinStyle.Bezier, SkinSvgPaletteCategory.Dark);

        /// <summary>
        /// The four Office-named palettes below are in the Inspired category.
        /// </summary>
        public readonly SkinSvgPalette OfficeColorful = new SkinSvgPalette("Office Colorful", SkinStyle.Bezier, SkinSvgPaletteCategory.Inspired);
        public readonly SkinSvgPalette OfficeBlack = new SkinSvgPalette("Office Black", SkinStyle.Bezier, SkinSvgPaletteCategory.Inspired);
        public readonly SkinSvgPalette OfficeWhite = new SkinSvgPalette("Office White", SkinStyle.Bezier, SkinSvgPaletteCategory.Inspired);
        public readonly SkinSvgPalette OfficeDarkGray = new SkinSvgPalette("Office Dark Gray", SkinStyle.Bezier, SkinSvgPaletteCategory.Inspired);

        /// <summary>
        /// The two high-contrast palettes are the only ones in the Accessibility category.
        /// </summary>
        public readonly SkinSvgPalette HighContrastWhite = new SkinSvgPalette("High Contrast White", SkinStyle.Bezier, SkinSvgPaletteCategory.Accessibility);
        public readonly SkinSvgPalette HighContrastBlack = new SkinSvgPalette("High Contrast Black", SkinStyle.Bezier, SkinSvgPaletteCategory.Accessibility);

        public readonly SkinSvgPalette VSLight = new SkinSvgPalette("VS Light", SkinStyle.Bezier, SkinSvgPaletteCategory.Inspired);
        public readonly SkinSvgPalette VSBlue = new SkinSvgPalette("VS Blue", SkinStyle.Bezier, SkinSvgPaletteCategory.Inspired);
        public readonly SkinSvgPalette VSDark = new SkinSvgPalette("VS Dark", SkinStyle.Bezier, SkinSvgPaletteCategory.Inspired);

        /// <summary>
        /// Twenty and Twenty Gold return to the General category, while VS 2019 Blue is Inspired
        /// like the other VS palettes.
        /// </summary>
        public readonly SkinSvgPalette Twenty = new SkinSvgPalette("Twenty", SkinStyle.Bezier, SkinSvgPaletteCategory.General);
        public readonly SkinSvgPalette TwentyGold = new SkinSvgPalette("Twenty Gold", SkinStyle.Bezier, SkinSvgPaletteCategory.General);
        public readonly SkinSvgPalette VS2019Blue = new SkinSvgPalette("VS 2019 Blue", SkinStyle.Bezier, SkinSvgPaletteCategory.Inspired);


        /// <summary>
        /// Field initializers run before the base constructor and before this body, so every
        /// palette field is already set when the loop reads it. GetFields() with no flags returns
        /// public instance and static fields. The exact FieldType test keeps only fields declared
        /// as SkinSvgPalette, so fields declared with a subclass type such as Bezier are not
        /// collected.
        /// </summary>
        internal Bezier(string name) : base(name, SkinStyle.Bezier, SkinSvgPaletteCategory.General)
        {

            PaletteSet = new Dictionary<string, SkinSvgPalette>();
            foreach (var field in GetType().GetFields())
            {
                if (field.FieldType == typeof(SkinSvgPalette) && field.IsPublic)
                {
                    var item = (field.GetValue(this) as SkinSvgPalette);
                    // The key comes from the implicit string conversion, so it is the palette
                    // name. Two fields with the same name make Add throw ArgumentException and
                    // abort construction. Keys use the default case-sensitive comparer, so "art
                    // house" does not find "Art House". Enumeration order follows GetFields, which
                    // is not guaranteed.
                    PaletteSet.Add(item, item);
                }
            }
        }


        /// <summary>
        /// Get-only and assigned once in the constructor, but the dictionary itself can still be
        /// changed by callers.
        /// </summary>
        public Dictionary<string, SkinSvgPalette> PaletteSet { get; }
    }

    /// <summary>
    /// The palette names here (Forest, Plum, Amber, Pine, Yale, Fire Brick) repeat in
    /// Office2019Black, and only SkinStyle tells the two apart. Each PaletteSet belongs to one
    /// skin, so the names do not collide.
    /// </summary>
    public class Office2019Colorful : SkinSvgPalette, IOwnerSkinSvgPalette
    {
        public readonly SkinSvgPalette Default = new SkinSvgPalette(DevExpress.Skins.Skin.DefaultSkinPaletteName, SkinStyle.Office2019Colorful, SkinSvgPaletteCategory.General);
        public readonly SkinSvgPalette Forest = new SkinSvgPalette("Forest", SkinStyle.Office2019Colorful, SkinSvgPaletteCategory.General);
        public readonly SkinSvgPalette Plum = new SkinSvgPalette("Plum", SkinStyle.Office2019Colorful, SkinSvgPaletteCategory.General);
        public readonly SkinSvgPalette Amber = new SkinSvgPalette("Amber", SkinStyle.Office2019Colorful, SkinSvgPaletteCategory.General);
        public readonly SkinSvgPalette Pine = new SkinSvgPalette("Pine", SkinStyle.Office2019Colorful, SkinSvgPaletteCategory.General);
        public readonly SkinSvgPalette Yale = new SkinSvgPalette("Yale", SkinStyle.Office2019Colorful, SkinSvgPaletteCategory.General);
        public readonly SkinSvgPalette FireBrick = new SkinSvgPalette("Fire Brick", SkinStyle.Office2019Colorful, SkinSvgPaletteCategory.General);
        
        
        /// <summary>
        /// Same reflection pass as Bezier, resulting in seven entries: Default plus the six named
        /// palettes.
        /// </summary>
        internal Office2019Colorful(string name) : base(name, SkinStyle.Office2019Colorful, SkinSvgPaletteCategory.General)
        {

            PaletteSet = new Dictionary<string, SkinSvgPalette>();
            foreach (var field in GetType().GetFields())
            {
                if (field.FieldType == typeof(SkinSvgPalette) && field.IsPublic)
                {
                    var item = (field.GetValue(this) as SkinSvgPalette);
                    PaletteSet.Add(item, item);
                }
            }
        }


        public Dictionary<string, SkinSvgPalette> PaletteSet { get; }
    }

    /// <summary>
    /// All six palettes of the Basic skin, including Default, are in the General category.
    /// </summary>
    public class Basic : SkinSvgPalette, IOwnerSkinSvgPalette
    {
        public readonly SkinSvgPalette Default = new SkinSvgPalette(DevExpress.Skins.Skin.DefaultSkinPaletteName, SkinStyle.Basic, SkinSvgPaletteCategory.General);
        public readonly SkinSvgPalette PineLight = new SkinSvgPalette("Pine Light", SkinStyle.Basic, SkinSvgPaletteCategory.General);

        public readonly SkinSvgPalette VioletLight = new SkinSvgPalette("Violet Light", SkinStyle.Basic, SkinSvgPaletteCategory.General);
        public readonly SkinSvgPalette BlueDark = new SkinSvgPalette("Blue Dark", SkinStyle.Basic, SkinSvgPaletteCategory.General);
        public readonly SkinSvgPalette PineDark = new SkinSvgPalette("Pine Dark", SkinStyle.Basic, SkinSvgPaletteCategory.General);
        public readonly SkinSvgPalette VioletDark = new SkinSvgPalette("Violet Dark", SkinStyle.Basic, SkinSvgPaletteCategory.General);



        /// <summary>
        /// The instance SkinSvgPalette.DefaultSkin is built here, and its PaletteSet gets six
        /// entries.
        /// </summary>
        internal Basic(string name) : base(name, SkinStyle.Basic, SkinSvgPaletteCategory.General)
        {

            PaletteSet = new Dictionary<string, SkinSvgPalette>();
            foreach (var field in GetType().GetFields())
            {
                if (field.FieldType == typeof(SkinSvgPalette) && field.IsPublic)
                {
                    var item = (field.GetValue(this) as SkinSvgPalette);
                    PaletteSet.Add(item, item);
                }
            }
        }


        public Dictionary<string, SkinSvgPalette> PaletteSet { get; }
    }

    /// <summary>
    /// Mirrors Office2019Colorful field for field, but every palette records
    /// SkinStyle.Office2019Black.
    /// </summary>
    public class Office2019Black : SkinSvgPalette, IOwnerSkinSvgPalette
    {
        public readonly SkinSvgPalette Default = new SkinSvgPalette(DevExpress.Skins.Skin.DefaultSkinPaletteName, SkinStyle.Office2019Black, SkinSvgPaletteCategory.General);
        public readonly SkinSvgPalette Forest = new SkinSvgPalette("Forest", SkinStyle.Office2019Black, SkinSvgPaletteCategory.General);
        public readonly SkinSvgPalette Plum = new SkinSvgPalette("Plum", SkinStyle.Office2019Black, SkinSvgPaletteCategory.General);
        public readonly SkinSvgPalette Amber = new SkinSvgPalette("Amber", SkinStyle.Office2019Black, SkinSvgPaletteCategory.General);
        public readonly SkinSvgPalette Pine = new SkinSvgPalette("Pine", SkinStyle.Office2019Black, SkinSvgPaletteCategory.General);
        public readonly SkinSvgPalette Yale = new SkinSvgPalette("Yale", SkinStyle.Office2019Black, SkinSvgPaletteCategory.General);
        public readonly SkinSvgPalette FireBrick = new SkinSvgPalette("Fire Brick", SkinStyle.Office2019Black, SkinSvgPaletteCategory.General);
        

        /// <summary>
        /// The reflection pass yields seven entries. The Default entry's name is
        /// Skin.DefaultSkinPaletteName, the same name this object itself has.
        /// </summary>
        internal Office2019Black(string name) : base(name, SkinStyle.Office2019Black, SkinSvgPaletteCategory.General)
        {

            PaletteSet = new Dictionary<string, SkinSvgPalette>();
            foreach (var field in GetType().GetFields())
            {
                if (field.FieldType == typeof(SkinSvgPalette) && field.IsPublic)
                {
                    var item = (field.GetValue(this) as SkinSvgPalette);
                    PaletteSet.Add(item, item);
                }
            }
        }


        /// <summary>
        /// Keyed by palette name, and holds only the palette fields declared above, not this
        /// object.
        /// </summary>
        public Dictionary<string, SkinSvgPalette> PaletteSet { get; }
    }
}
