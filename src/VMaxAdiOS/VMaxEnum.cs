/*
 * Enumerations for ad orientation, ad format, ad lifecycle state, close button placement, error
 * codes, position, settings, sizes and countries. Several enums mix explicit and implicit values,
 * so the integer a member carries can depend on its position in the list. Members with explicit
 * values keep their integers if the list is reordered, while implicit ones do not. Any code that
 * casts these members to int or stores the integer depends on the values shown here.
 */
namespace VMaxAdiOS
{
    /// <summary>
    /// Values are explicitly 0, 1 and 2, so Adaptive is also the default of a fresh field.
    /// </summary>
    public enum VMaxAdOrientation {
        VMaxAdOrientation_Adaptive = 0,
        VMaxAdOrientation_Portrait = 1,
        VMaxAdOrientation_Landscape = 2
    };

    /// <summary>
    /// Banner has no explicit value and takes Interstitial plus one, giving 1. No member has the
    /// value 2, because Billboard jumps to 3 and NATIVE is 4.
    /// </summary>
    public enum VMaxAdUX {
        VMaxAdUX_Interstitial = 0,
        VMaxAdUX_Banner,
        VMaxAdUX_Billboard = 3,
        VMaxAdUX_NATIVE = 4
    };
    /// <summary>
    /// Only the first member is explicit and the rest count up by one, so Ad_Ready is 1, Ad_Error
    /// 2, Ad_Dismissed 5 and Ad_Interrupted 11. Inserting a member in the middle shifts every value
    /// after it.
    /// </summary>
    public enum VMaxAdState {
        VMaxAdState_Ad_Not_Requested = 0,
        VMaxAdState_Ad_Ready,
        VMaxAdState_Ad_Error,
        VMaxAdState_Ad_Started,
        VMaxAdState_Ad_End,
        VMaxAdState_Ad_Dismissed,
        VMaxAdState_Ad_Expand,
        VMaxAdState_Ad_Collapsed,
        VMaxAdState_Ad_Paused,
        VMaxAdState_Ad_Resumed,
        VMaxAdState_Ad_Interacted,
        VMaxAdState_Ad_Interrupted
    };

    /// <summary>
    /// All values are implicit: None is 0, TopRight 1, TopLeft 2, BottomRight 3 and BottomLeft 4.
    /// None is also the default.
    /// </summary>
    public enum VMaxAdCloseButtonPlacement
    {
        VMaxAdCloseButtonPlacement_None,
        VMaxAdCloseButtonPlacement_TopRight,
        VMaxAdCloseButtonPlacement_TopLeft,
        VMaxAdCloseButtonPlacement_BottomRight,
        VMaxAdCloseButtonPlacement_BottomLeft
    };

    /// <summary>
    /// Every member is explicit, running from 1001 for NoFill to 1014 for AdExpired with no gaps.
    /// No member has the value 0, so a default VMaxAdError, or an unlisted code cast to this enum,
    /// prints as a bare number from ToString.
    /// </summary>
    public enum VMaxAdError {
        VMaxAdErrorNoFill = 1001,
        VMaxAdErrorAdRequestNotAllowed = 1002,
        VMaxAdErrorPermissionsMissing = 1003,
        VMaxAdErrorTimeout = 1004,
        VMaxAdErrorInternalServerError = 1005,
        VMaxAdErrorSDKInitFailed = 1006,
        VMaxAdErrorAdMismatch = 1007,
        VMaxAdErrorNetworkError = 1008,
        VMaxAdErrorAdParamsMissing = 1009,
        VMaxAdErrorAdRenditionFailed = 1010,
        VMaxAdErrorAdParsingFailed = 1011,
        VMaxAdErrorUnknownError = 1012,
        VMaxAdErrorInvalidAdRequest = 1013,
        /// <summary>
        /// A member appended after AdExpired without a value would get 1015, one more than the
        /// last.
        /// </summary>
        VMaxAdErrorAdExpired = 1014
    };

    /// <summary>
    /// Top is 0, Bottom 1 and Center 2. These do not line up by integer with BannerAdPosition in
    /// Fentaza.Ads.Vmax, which starts at 1 and has nine members.
    /// </summary>
    public enum VMaxAdPosition
    {
        Top,
        Bottom,
        Center
    }

    /// <summary>
    /// Two setting keys: VMaxAdView_AdSize is 0 and VMax_NativeIconElement is 1.
    /// </summary>
    public enum VMaxAdSetting
    {
        VMaxAdView_AdSize,
        VMax_NativeIconElement
    }

    /// <summary>
    /// none is 0 and the default, and the sizes follow as 1 to 9 in listed order, so _320x50 is 1,
    /// _300x250 is 3 and _600x1024 is 9. Each size name has a leading underscore because a C#
    /// identifier cannot start with a digit.
    /// </summary>
    public enum VMaxAdSize
    {
        none,
        _320x50,
        _728x90,
        _300x250,
        _480x320,
        _320x480,
        _480x800,
        _800x480,
        _1024x600,
        _600x1024,
    }

    /// <summary>
    /// Every member carries an explicit value from 0 to 209, one per line in listed order, so each
    /// integer equals the member's position; Afghanistan is 0 and therefore the default, and
    /// Zimbabwe is 209. C# still accepts an integer outside that range cast to VMaxCountry, but the
    /// result matches no member, and Enum.IsDefined tells the two cases apart.
    /// </summary>
    public enum VMaxCountry {
        kVMaxCountry_Afghanistan = 0,
        kVMaxCountry_Albania = 1,
        kVMaxCountry_Algeria = 2,
        kVMaxCountry_AmericanSamoa = 3,
        kVMaxCountry_Andorra = 4,
        kVMaxCountry_Angola = 5,
        kVMaxCountry_Anguilla = 6,
        kVMaxCountry_AntiguaAndBarbuda = 7,
        kVMaxCountry_Argentina = 8,
        kVMaxCountry_Armenia = 9,
        kVMaxCountry_Aruba = 10,
        kVMaxCountry_Australia = 11,
        kVMaxCountry_Austria = 12,
        kVMaxCountry_Azerbaijan = 13,
        kVMaxCountry_Bahamas = 14,
        kVMaxCountry_Bahrain = 15,
        kVMaxCountry_Bangladesh = 16,
        kVMaxCountry_Barbados = 17,
        kVMaxCountry_Belarun = 18,
        kVMaxCountry_Belgium = 19,
        kVMaxCountry_Belize = 20,
        kVMaxCountry_Benin = 21,
        kVMaxCountry_Bermuda = 22,
        kVMaxCountry_Bhutan = 23,
        kVMaxCountry_Bolivia = 24,
        kVMaxCountry_BosniaAndHerzegovina = 25,
        kVMaxCountry_Botswana = 26,
        kVMaxCountry_Brazil = 27,
        kVMaxCountry_BruneiDarussalam = 28,
        kVMaxCountry_Bulgaria = 29,
        kVMaxCountry_BurkinaFaso = 30,
        kVMaxCountry_Burundi = 31,
        kVMaxCountry_Cambodia = 32,
        kVMaxCountry_Cameroon = 33,
        kVMaxCountry_Canada = 34,
        kVMaxCountry_CapeVerde = 35,
        kVMaxCountry_CamymanIslands = 36,
        kVMaxCountry_CentralAfricanRepublic = 37,
        kVMaxCountry_Chad = 38,
        kVMaxCountry_Chile = 39,
        kVMaxCountry_China = 40,
        kVMaxCountry_Colombia = 41,
        kVMaxCountry_Comoros = 42,
        kVMaxCountry_Congo = 43,
        kVMaxCountry_CongoTheDemocraticRepublicOfCongo = 44,
        kVMaxCountry_CookIslands = 45,
        kVMaxCountry_CostaRica = 46,
        kVMaxCountry_CoteDivoire = 47,
        kVMaxCountry_Croatia = 48,
        kVMaxCountry_Cuba = 49,
        kVMaxCountry_Cyprus = 50,
        kVMaxCountry_CzechRepublic = 51,
        kVMaxCountry_Denmark = 52,
        kVMaxCountry_Djibouti = 53,
        kVMaxCountry_Dominica = 54,
        kVMaxCountry_DominicanRepublic = 55,
        kVMaxCountry_Ecuador = 56,
        kVMaxCountry_Egypt = 57,
        kVMaxCountry_ELSalvador = 58,
        kVMaxCountry_EquatorialGuine = 59,
        kVMaxCountry_Eritrea = 60,
        kVMaxCountry_Estonia = 61,
        kVMaxCountry_Ethiopia = 62,
        kVMaxCountry_FalklandIslandsMalvinas = 63,
        kVMaxCountry_FaroeIslands = 64,
        kVMaxCountry_Fiji = 65,
        kVMaxCountry_Finland = 66,
        kVMaxCountry_France = 67,
        kVMaxCountry_FrenchGuiana = 68,
        kVMaxCountry_FrenchPolynesia = 69,
        kVMaxCountry_Gabon = 70,
        kVMaxCountry_Gambia = 71,
        kVMaxCountry_Georgia = 72,
        kVMaxCountry_Germany = 73,
        kVMaxCountry_Ghana = 74,
        kVMaxCountry_Gibraltar = 75,
        kVMaxCountry_Greece = 76,
        kVMaxCountry_Greenland = 77,
        kVMaxCountry_Grenada = 78,
        kVMaxCountry_Guadeloupe = 79,
        kVMaxCountry_Guam = 80,
        kVMaxCountry_Guatemala = 81,
        kVMaxCountry_Guinea = 82,
        kVMaxCountry_GuineaBissau = 83,
        kVMaxCountry_Guyana = 84,
        kVMaxCountry_Haiti = 85,
        kVMaxCountry_HolySeeVaticanCityState = 86,
        kVMaxCountry_Honduras = 87,
        kVMaxCountry_Hankong = 88,
        kVMaxCountry_Hungary = 89,
        kVMaxCountry_Iceland = 90,
        /// <summary>
        /// India is 91, counted from Afghanistan at 0.
        /// </summary>
        kVMaxCountry_India = 91,
        kVMaxCountry_Indonesia = 92,
        kVMaxCountry_IranIslamicRepublic = 93,
        kVMaxCountry_Iraq = 94,
        kVMaxCountry_Ireland = 95,
        kVMaxCountry_Israel = 96,
        kVMaxCountry_Italy = 97,
        kVMaxCountry_Jamaica = 98,
        kVMaxCountry_Japan = 99,
        kVMaxCountry_Jordan = 100,
        kVMaxCountry_Kazakhstan = 101,
        kVMaxCountry_Kenya = 102,
        kVMaxCountry_Kiribati = 103,
        kVMaxCountry_KoreaDemocraticPeoplesRepublic = 104,
        kVMaxCountry_KoreaRepublic = 105,
        kVMaxCountry_Kuwait = 106,
        kVMaxCountry_Kyrgyzstan = 107,
        kVMaxCountry_LaoPeoplesDemocraticRepublic = 108,
        kVMaxCountry_Latvia = 109,
        kVMaxCountry_Lebanon = 110,
        kVMaxCountry_Lesotho = 111,
        kVMaxCountry_Liberia = 112,
        kVMaxCountry_LibyanArabJamahiriya = 113,
        kVMaxCountry_Liechtenstein = 114,
        kVMaxCountry_Lithuania = 115,
        kVMaxCountry_Luxembourg = 116,
        kVMaxCountry_Macedonia = 117,
        kVMaxCountry_Madagascar = 118,
        kVMaxCountry_Malawi = 119,
        kVMaxCountry_Malaysia = 120,
        kVMaxCountry_Maldives = 121,
        kVMaxCountry_Mali = 122,
        kVMaxCountry_Malta = 123,
        kVMaxCountry_MarshallIslands = 124,
        kVMaxCountry_Mauritania = 125,
        kVMaxCountry_Mauritius = 126,
        kVMaxCountry_Mexico = 127,
        kVMaxCountry_Moldova = 128,
        kVMaxCountry_Manaco = 129,
        kVMaxCountry_Mangolia = 130,
        kVMaxCountry_Montengegro = 131,
        kVMaxCountry_Montserrat = 132,
        kVMaxCountry_Morocco = 133,
        kVMaxCountry_Mozambique = 134,
        kVMaxCountry_Myanmar = 135,
        kVMaxCountry_Namibia = 136,
        kVMaxCountry_Nauru = 137,
        kVMaxCountry_Nepal = 138,
        kVMaxCountry_Netherlands = 139,
        kVMaxCountry_NetherlandsAntilles = 140,
        kVMaxCountry_NewCaledonia = 141,
        kVMaxCountry_NewZealand = 142,
        kVMaxCountry_Nicargua = 143,
        kVMaxCountry_Niger = 144,
        kVMaxCountry_Nigeria = 145,
        kVMaxCountry_NothernMarianaIslands = 146,
        kVMaxCountry_Norway = 147,
        kVMaxCountry_Oman = 148,
        kVMaxCountry_Pakistan = 149,
        kVMaxCountry_Palau = 150,
        kVMaxCountry_PalestinianTeritoryOccupied = 151,
        kVMaxCountry_Panama = 152,
        kVMaxCountry_PapuaNewGuinea = 153,
        kVMaxCountry_paraguay = 154,
        kVMaxCountry_Peru = 155,
        kVMaxCountry_Philippines = 156,
        kVMaxCountry_Poland = 157,
        kVMaxCountry_Portugal = 158,
        kVMaxCountry_PuertoAndMiquelon = 159,
        kVMaxCountry_SaintVincentAndTheGrenadines = 160,
        kVMaxCountry_Samoa = 161,
        kVMaxCountry_SanMarino = 162,
        kVMaxCountry_SaoTomeAndPrinciple = 163,
        kVMaxCountry_SaudiArabia = 164,
        kVMaxCountry_Senegal = 165,
        kVMaxCountry_Serbia = 166,
        kVMaxCountry_Seychelles = 167,
        kVMaxCountry_SierraLeone = 168,
        kVMaxCountry_Singapore = 169,
        kVMaxCountry_Slovakia = 170,
        kVMaxCountry_Slovenia = 171,
        kVMaxCountry_SolomanIslands = 172,
        kVMaxCountry_Somalia = 173,
        kVMaxCountry_SouthAfrica = 174,
        kVMaxCountry_Spain = 175,
        kVMaxCountry_SriLanka = 176,
        kVMaxCountry_Sudan = 177,
        kVMaxCountry_Suriname = 178,
        kVMaxCountry_Swaziland = 179,
        kVMaxCountry_Sweden = 180,
        kVMaxCountry_Switzerland = 181,
        kVMaxCountry_SyrianArabRepublic = 182,
        kVMaxCountry_Taiwan = 183,
        kVMaxCountry_Tajikistan = 184,
        kVMaxCountry_TanzaniaUnitedRepublic = 185,
        kVMaxCountry_Thailand = 186,
        kVMaxCountry_TimorLeste = 187,
        kVMaxCountry_Togo = 188,
        kVMaxCountry_Tonga = 189,
        kVMaxCountry_TrinidadAndTobago = 190,
        kVMaxCountry_Tunisia = 191,
        kVMaxCountry_Turkey = 192,
        kVMaxCountry_Turkmenistan = 193,
        kVMaxCountry_TurksAndCalcosIslands = 194,
        kVMaxCountry_Uganda = 195,
        kVMaxCountry_Ukraine = 196,
        kVMaxCountry_UnitedArabEmirates = 197,
        /// <summary>
        /// UnitedStates is 198. Because the values are written out, removing a country would leave
        /// a gap instead of renumbering the countries after it.
        /// </summary>
        kVMaxCountry_UnitedStates = 198,
        kVMaxCountry_Uruguay = 199,
        kVMaxCountry_Uzbekistan = 200,
        kVMaxCountry_Vanuatu = 201,
        kVMaxCountry_Venezuela = 202,
        kVMaxCountry_Vietnam = 203,
        kVMaxCountry_VirginislandsBritish = 204,
        kVMaxCountry_VirginIslandsUS = 205,
        kVMaxCountry_WallisAndFutuna = 206,
        kVMaxCountry_Yemen = 207,
        kVMaxCountry_Zambia = 208,
        kVMaxCountry_Zimbabwe = 209
    };
    
}
