namespace Allemex.Allegro.Edytor
{
    /// <summary>
    /// Identyfikator zdjęcia umieszczonego w edytorze Allegro.
    /// </summary>
    public enum Edytor_IdentyfikatorZdjecia
    {
        /// <summary>
        /// Zdjęcie główne części (pierwsze w kolejności).
        /// </summary>
        Normalne = 0,

        /// <summary>
        /// Identyfikator zdjęcia umieszczonego w opisie oferty.
        /// </summary>
        [System.ComponentModel.Description("PHOTO_FID_16")]
        PHOTO_FID_16 = 16,

        /// <summary>
        /// Identyfikator zdjęcia umieszczonego w opisie oferty.
        /// </summary>
        [System.ComponentModel.Description("PHOTO_FID_17")]
        PHOTO_FID_17 = 17,

        /// <summary>
        /// Identyfikator zdjęcia umieszczonego w opisie oferty.
        /// </summary>
        [System.ComponentModel.Description("PHOTO_FID_18")]
        PHOTO_FID_18 = 18,

        /// <summary>
        /// Identyfikator zdjęcia umieszczonego w opisie oferty.
        /// </summary>
        [System.ComponentModel.Description("PHOTO_FID_19")]
        PHOTO_FID_19 = 19,

        /// <summary>
        /// Identyfikator zdjęcia umieszczonego w opisie oferty.
        /// </summary>
        [System.ComponentModel.Description("PHOTO_FID_20")]
        PHOTO_FID_20 = 20,

        /// <summary>
        /// Identyfikator zdjęcia umieszczonego w opisie oferty.
        /// </summary>
        [System.ComponentModel.Description("PHOTO_FID_21")]
        PHOTO_FID_21 = 21,

        /// <summary>
        /// Identyfikator zdjęcia umieszczonego w opisie oferty.
        /// </summary>
        [System.ComponentModel.Description("PHOTO_FID_22")]
        PHOTO_FID_22 = 22,

        /// <summary>
        /// Identyfikator zdjęcia umieszczonego w opisie oferty.
        /// </summary>
        [System.ComponentModel.Description("PHOTO_FID_23")]
        PHOTO_FID_23 = 23,

        /// <summary>
        /// Identyfikator zdjęcia umieszczonego w opisie oferty.
        /// </summary>
        [System.ComponentModel.Description("PHOTO_FID_342")]
        PHOTO_FID_342 = 342,

        /// <summary>
        /// Identyfikator zdjęcia umieszczonego w opisie oferty.
        /// </summary>
        [System.ComponentModel.Description("PHOTO_FID_343")]
        PHOTO_FID_343 = 343,

        /// <summary>
        /// Identyfikator zdjęcia umieszczonego w opisie oferty.
        /// </summary>
        [System.ComponentModel.Description("PHOTO_FID_344")]
        PHOTO_FID_344 = 344,

        /// <summary>
        /// Identyfikator zdjęcia umieszczonego w opisie oferty.
        /// </summary>
        [System.ComponentModel.Description("PHOTO_FID_345")]
        PHOTO_FID_345 = 345,

        /// <summary>
        /// Identyfikator zdjęcia umieszczonego w opisie oferty.
        /// </summary>
        [System.ComponentModel.Description("PHOTO_FID_346")]
        PHOTO_FID_346 = 346,

        /// <summary>
        /// Identyfikator zdjęcia umieszczonego w opisie oferty.
        /// </summary>
        [System.ComponentModel.Description("PHOTO_FID_347")]
        PHOTO_FID_347 = 347,

        /// <summary>
        /// Identyfikator zdjęcia umieszczonego w opisie oferty.
        /// </summary>
        [System.ComponentModel.Description("PHOTO_FID_348")]
        PHOTO_FID_348 = 348,

        /// <summary>
        /// Identyfikator zdjęcia umieszczonego w opisie oferty.
        /// </summary>
        [System.ComponentModel.Description("PHOTO_FID_349")]
        PHOTO_FID_349 = 349,
    }
}
