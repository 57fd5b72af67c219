/*
 * Static lookups that turn game enum values (adventures, treks, bonuses, ranks, badges, purchases,
 * power-ups, game IDs) and a few integers into strings: lookup tokens, sprite names, display text,
 * audio callout names and bracketed color codes. Every method is static and reads no fields, so
 * calls can be made in any order and share no state. Most methods are a single switch with one
 * case per enum member. An unmatched value usually logs an error through Unity's Debug class and
 * returns String.Empty, but several methods return a fixed default word instead, or return empty
 * without logging. Related methods keep parallel case lists, so adding an enum member means adding
 * a case to each method that takes that enum.
 */
using System;
using UnityEngine;

/// <summary>
/// Container class for all of the string lookup functionality.
/// </summary>
public class NameLookup
{
    /// <summary>
    /// Maps each of the nine AdventureID cases to a lower-camel-case token. GetAdventureCaps,
    /// GetAdventureAnimal and GetAdventureAnimalCaps return this same token with Caps, Adventure or
    /// AdventureCaps appended. For example, BigSky gives bigSky, bigSkyCaps, bigSkyAdventure and
    /// bigSkyAdventureCaps. Every string is a separate literal, so a new adventure needs a matching
    /// entry in all four methods.
    /// </summary>
    public static string GetAdventure(AdventureID adventureId)
    {
        switch (adventureId)
        {
            case AdventureID.USBeginners:
                return "usBeginners";

            case AdventureID.CanadianBeginners:
                return "canadianBeginners";

            case AdventureID.BigSky:
                return "bigSky";

            case AdventureID.LargeGame:
                return "largeGame";

            case AdventureID.SnowToSand:
                return "snowToSand";

            case AdventureID.UltimateHunter:
                return "ultimateHunter";

            case AdventureID.OpenSeason1:
                return "openSeason1";

            case AdventureID.OpenSeason2:
                return "openSeason2";

            case AdventureID.OpenSeason3:
                return "openSeason3";

            // Any AdventureID with no case lands here, whether it is a new enum member or an
            // integer cast to the enum. Callers receive String.Empty, never null, so they should
            // test for empty rather than null.
            default:
                Debug.LogError("Unknown AdventureID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Uses the same nine cases as GetAdventure, each token with Adventure appended; OpenSeason1
    /// gives openSeason1Adventure. These are plain literals, so renaming a token in GetAdventure
    /// does not change them.
    /// </summary>
    public static string GetAdventureAnimal(AdventureID adventureId)
    {
        switch (adventureId)
        {
            case AdventureID.USBeginners:
                return "usBeginnersAdventure";

            case AdventureID.CanadianBeginners:
                return "canadianBeginnersAdventure";

            case AdventureID.BigSky:
                return "bigSkyAdventure";

            case AdventureID.LargeGame:
                return "largeGameAdventure";

            case AdventureID.SnowToSand:
                return "snowToSandAdventure";

            case AdventureID.UltimateHunter:
                return "ultimateHunterAdventure";

            case AdventureID.OpenSeason1:
                return "openSeason1Adventure";

            case AdventureID.OpenSeason2:
                return "openSeason2Adventure";

            case AdventureID.OpenSeason3:
                return "openSeason3Adventure";

            default:
                Debug.LogError("Unknown AdventureID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Appends AdventureCaps to the GetAdventure token; UltimateHunter gives
    /// ultimateHunterAdventureCaps. Compare GetAdventureCaps, where Caps follows the bare token
    /// with no Adventure in between.
    /// </summary>
    public static string GetAdventureAnimalCaps(AdventureID adventureId)
    {
        switch (adventureId)
        {
            case AdventureID.USBeginners:
                return "usBeginnersAdventureCaps";

            case AdventureID.CanadianBeginners:
                return "canadianBeginnersAdventureCaps";

            case AdventureID.BigSky:
                return "bigSkyAdventureCaps";

            case AdventureID.LargeGame:
                return "largeGameAdventureCaps";

            case AdventureID.SnowToSand:
                return "snowToSandAdventureCaps";

            case AdventureID.UltimateHunter:
                return "ultimateHunterAdventureCaps";

            case AdventureID.OpenSeason1:
                return "openSeason1AdventureCaps";

            case AdventureID.OpenSeason2:
                return "openSeason2AdventureCaps";

            case AdventureID.OpenSeason3:
                return "openSeason3AdventureCaps";

            default:
                Debug.LogError("Unknown AdventureID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Unlike the token methods, this returns upper-case text with spaces and punctuation;
    /// USBeginners gives U.S. ADVENTURE. The text is not derived from the tokens, so the two sets
    /// have to be kept in step by hand.
    /// </summary>
    public static string GetAdventureName(AdventureID adventureId)
    {
        switch (adventureId)
        {
            case AdventureID.USBeginners:
                return "U.S. ADVENTURE";

            case AdventureID.CanadianBeginners:
                return "CANADIAN ADVENTURE";

            case AdventureID.BigSky:
                return "BIG SKY";

            case AdventureID.LargeGame:
                return "LARGE GAME";

            case AdventureID.SnowToSand:
                return "SNOW TO SAND";

            case AdventureID.UltimateHunter:
                return "ULTIMATE HUNTER";

            case AdventureID.OpenSeason1:
                return "OPEN SEASON 1";

            case AdventureID.OpenSeason2:
                return "OPEN SEASON 2";

            case AdventureID.OpenSeason3:
                return "OPEN SEASON 3";

            default:
                Debug.LogError("Unknown AdventureID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Returns the GetAdventure token with Caps appended; SnowToSand gives snowToSandCaps.
    /// </summary>
    public static string GetAdventureCaps(AdventureID adventureId)
    {
        switch (adventureId)
        {
            case AdventureID.USBeginners:
                return "usBeginnersCaps";

            case AdventureID.CanadianBeginners:
                return "canadianBeginnersCaps";

            case AdventureID.BigSky:
                return "bigSkyCaps";

            case AdventureID.LargeGame:
                return "largeGameCaps";

            case AdventureID.SnowToSand:
                return "snowToSandCaps";

            case AdventureID.UltimateHunter:
                return "ultimateHunterCaps";

            case AdventureID.OpenSeason1:
                return "openSeason1Caps";

            case AdventureID.OpenSeason2:
                return "openSeason2Caps";

            case AdventureID.OpenSeason3:
                return "openSeason3Caps";

            default:
                Debug.LogError("Unknown AdventureID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Sprite names follow two patterns. The six named adventures use Adventure, then the adventure
    /// name, then Info. The three Open Season members map to AdventureSpecialAdventure1 to 3, with
    /// the digit matching the enum name. The IapID overload below returns identical names for the
    /// matching purchases.
    /// </summary>
    public static string GetAdventureMapSpriteName(AdventureID adventureID)
    {
        switch (adventureID)
        {
            case AdventureID.USBeginners:
                return "AdventureUSInfo";

            case AdventureID.CanadianBeginners:
                return "AdventureCanadianInfo";

            case AdventureID.BigSky:
                return "AdventureBigSkyInfo";

            case AdventureID.LargeGame:
                return "AdventureLargeGameInfo";

            case AdventureID.SnowToSand:
                return "AdventureSnowToSandInfo";

            case AdventureID.UltimateHunter:
                return "AdventureUltimateHunterInfo";

            case AdventureID.OpenSeason1:
                return "AdventureSpecialAdventure1";

            case AdventureID.OpenSeason2:
                return "AdventureSpecialAdventure2";

            case AdventureID.OpenSeason3:
                return "AdventureSpecialAdventure3";

            default:
                Debug.LogError("Unknown AdventureID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Purchase-keyed twin of the AdventureID overload: each adventure purchase returns the same
    /// sprite as its adventure, so IapID.OpenSeasonMedium and AdventureID.OpenSeason2 both give
    /// AdventureSpecialAdventure2. No case maps to the US adventure's sprite. Coin packs, the coin
    /// doubler and the bundle fall to the default and log an error.
    /// </summary>
    public static string GetAdventureMapSpriteName(IapID iapID)
    {
        switch (iapID)
        {
            case IapID.CanadaAdventure:
                return "AdventureCanadianInfo";

            case IapID.BigSky:
                return "AdventureBigSkyInfo";

            case IapID.LargeGame:
                return "AdventureLargeGameInfo";

            case IapID.SnowToSand:
                return "AdventureSnowToSandInfo";

            case IapID.UltimateHunter:
                return "AdventureUltimateHunterInfo";

            case IapID.OpenSeasonEasy:
                return "AdventureSpecialAdventure1";

            case IapID.OpenSeasonMedium:
                return "AdventureSpecialAdventure2";

            case IapID.OpenSeasonHard:
                return "AdventureSpecialAdventure3";
                
            // The all-adventure pack gets an Unlocked variant of its upsell sprite here.
            // GetAdventureUpsellSpriteName(IapID) returns the plain AllAdventureUpsell name for
            // the same ID.
            case IapID.AllAdventurePackOpenSeason1:
                return "AllAdventureUpsellUnlocked";

            default:
                Debug.LogError("Unknown IapID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Upsell sprite names are the map sprite names with Info replaced by Upsell, or with Upsell
    /// appended for the Open Season entries. For example, BigSky goes from AdventureBigSkyInfo to
    /// AdventureBigSkyUpsell, and OpenSeason1 goes from AdventureSpecialAdventure1 to
    /// AdventureSpecialAdventure1Upsell.
    /// </summary>
    public static string GetAdventureUpsellSpriteName(AdventureID adventureID)
    {
        switch (adventureID)
        {
            // USBeginners returns String.Empty but, unlike the default branch, logs nothing. The
            // two empty results can only be told apart by whether an error appears in the log.
            case AdventureID.USBeginners:
                return String.Empty;

            case AdventureID.CanadianBeginners:
                return "AdventureCanadianUpsell";

            case AdventureID.BigSky:
                return "AdventureBigSkyUpsell";

            case AdventureID.LargeGame:
                return "AdventureLargeGameUpsell";

            case AdventureID.SnowToSand:
                return "AdventureSnowToSandUpsell";

            case AdventureID.UltimateHunter:
                return "AdventureUltimateHunterUpsell";

            case AdventureID.OpenSeason1:
                return "AdventureSpecialAdventure1Upsell";

            case AdventureID.OpenSeason2:
                return "AdventureSpecialAdventure2Upsell";

            case AdventureID.OpenSeason3:
                return "AdventureSpecialAdventure3Upsell";

            default:
                Debug.LogError("Unknown AdventureID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Gives the same names as the AdventureID overload for the eight adventure purchases, with
    /// CanadaAdventure listed near the end; case order has no effect in a switch.
    /// AllAdventurePackOpenSeason1 maps to its own sprite, and every other purchase logs an error
    /// and returns String.Empty.
    /// </summary>
    public static string GetAdventureUpsellSpriteName(IapID iapID)
    {
        switch (iapID)
        {
            case IapID.BigSky:
                return "AdventureBigSkyUpsell";

            case IapID.LargeGame:
                return "AdventureLargeGameUpsell";

            case IapID.SnowToSand:
                return "AdventureSnowToSandUpsell";

            case IapID.UltimateHunter:
                return "AdventureUltimateHunterUpsell";

            case IapID.OpenSeasonEasy:
                return "AdventureSpecialAdventure1Upsell";

            case IapID.OpenSeasonMedium:
                return "AdventureSpecialAdventure2Upsell";

            case IapID.OpenSeasonHard:
                return "AdventureSpecialAdventure3Upsell";

            case IapID.CanadaAdventure:
                return "AdventureCanadianUpsell";

            case IapID.AllAdventurePackOpenSeason1:
                return "AllAdventureUpsell";

            default:
                Debug.LogError("Unknown IapID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Returns a ready-made list of three species per adventure, joined with a comma and an
    /// ampersand. The six named adventures each draw three of five species. The three Open Season
    /// entries list the same three species in rotated order, so the set of species alone cannot
    /// tell them apart.
    /// </summary>
    public static string GetAdventureAnimalList(AdventureID adventureID)
    {
        switch (adventureID)
        {
            case AdventureID.USBeginners:
                return "Deer, Sheep & Antelope";

            case AdventureID.CanadianBeginners:
                return "Moose, Caribou & Elk";

            case AdventureID.BigSky:
                return "Caribou, Elk & Sheep";

            case AdventureID.LargeGame:
                return "Antelope, Deer & Moose";

            case AdventureID.SnowToSand:
                return "Elk, Moose & Antelope";

            case AdventureID.UltimateHunter:
                return "Sheep, Caribou & Deer";

            case AdventureID.OpenSeason1:
                return "Mountain Goat, Bison & Mule Deer";

            case AdventureID.OpenSeason2:
                return "Bison, Mule Deer & Mountain Goat";

            case AdventureID.OpenSeason3:
                return "Mule Deer, Mountain Goat & Bison";

            default:
                Debug.LogError("Unknown AdventureID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Audio callout names are upper-camel-case and mostly the adventure name plus Adventure.
    /// USBeginners becomes UnitedStatesAdventure and CanadianBeginners becomes CanadaAdventure, so
    /// these cannot be built by capitalizing GetAdventure's tokens.
    /// </summary>
    public static string GetAdventureAudioCallout(AdventureID adventureID)
    {
        switch (adventureID)
        {
            case AdventureID.USBeginners:
                return "UnitedStatesAdventure";

            case AdventureID.CanadianBeginners:
                return "CanadaAdventure";

            case AdventureID.BigSky:
                return "BigSkyAdventure";

            case AdventureID.LargeGame:
                return "LargeGameAdventure";

            case AdventureID.SnowToSand:
                return "SnowToSandAdventure";

            case AdventureID.UltimateHunter:
                return "UltimateHunterAdventure";

            case AdventureID.OpenSeason1:
                return "OpenSeason1Adventure";

            case AdventureID.OpenSeason2:
                return "OpenSeason2Adventure";

            case AdventureID.OpenSeason3:
                return "OpenSeason3Adventure";

            default:
                Debug.LogError("Unknown AdventureID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Maps each of the 27 TrekID cases to a region name written without spaces. The mapping is
    /// many-to-one: BigSky and MDMontana both give Montana, Riggins and MGIdaho give Idaho, Elkview
    /// and MGBritishColumbia give BritishColumbia, and Aniak and MGAlaska give Alaska. A result
    /// therefore cannot be turned back into a single trek.
    /// </summary>
    public static string GetTrekStateAudioCallout(TrekID trekId)
    {
        switch (trekId)
        {
            case TrekID.Keyser:
                return "WestVirginia";

            case TrekID.PikeCounty:
                return "Illinois";

            case TrekID.MapleRidge:
                return "Minnesota";

            case TrekID.Elkview:
                return "BritishColumbia";

            case TrekID.BigSky:
                return "Montana";

            case TrekID.Yorkton:
                return "Saskatchewan";

            case TrekID.Hamilton:
                return "Colorado";

            case TrekID.Portales:
                return "NewMexico";

            case TrekID.Marathon:
                return "Texas";

            case TrekID.Riggins:
                return "Idaho";

            case TrekID.Dubois:
                return "Wyoming";

            case TrekID.ClarkCounty:
                return "Nevada";

            case TrekID.Whitehorse:
                return "Yukon";

            case TrekID.FortMcMurray:
                return "Alberta";

            case TrekID.Woodlands:
                return "Manitoba";

            case TrekID.LeafRiver:
                return "Quebec";

            case TrekID.YellowKnife:
                return "NorthwestTerritory";

            case TrekID.Aniak:
                return "Alaska";

            case TrekID.MDWashington:
                return "Washington";

            case TrekID.MDMontana:
                return "Montana";

            case TrekID.MDNebraska:
                return "Nebraska";

            case TrekID.BisonArizona:
                return "Arizona";

            case TrekID.BisonMissouri:
                return "Missouri";

            case TrekID.BisonNorthDakota:
                return "NorthDakota";

            case TrekID.MGIdaho:
                return "Idaho";

            case TrekID.MGBritishColumbia:
                return "BritishColumbia";

            case TrekID.MGAlaska:
                return "Alaska";

            default:
                Debug.LogError("Unknown TrekID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Trek tokens come in two styles. The first eighteen treks use a lower-camel-case place name.
    /// The mule deer, bison and mountain goat treks keep an upper-case MD, Bison or MG prefix
    /// before the place. The same 27 prefixes start the strings in GetTrekState, GetTrekNameCaps,
    /// GetTrekStateCaps and GetTrekStateAbbreviation.
    /// </summary>
    public static string GetTrekName(TrekID trekId)
    {
        switch (trekId)
        {
            case TrekID.Keyser:
                return "keyser";

            case TrekID.PikeCounty:
                return "pikeCounty";

            case TrekID.MapleRidge:
                return "mapleRidge";

            case TrekID.Elkview:
                return "elkview";

            case TrekID.BigSky:
                return "bigSky";

            case TrekID.Yorkton:
                return "yorkton";

            case TrekID.Hamilton:
                return "hamilton";

            case TrekID.Portales:
                return "portales";

            case TrekID.Marathon:
                return "marathon";

            case TrekID.Riggins:
                return "riggins";

            case TrekID.Dubois:
                return "dubois";

            case TrekID.ClarkCounty:
                return "clarkCounty";

            case TrekID.Whitehorse:
                return "whitehorse";

            case TrekID.FortMcMurray:
                return "fortMcMurray";

            case TrekID.Woodlands:
                return "woodlands";

            case TrekID.LeafRiver:
                return "leafRiver";

            case TrekID.YellowKnife:
                return "yellowKnife";

            case TrekID.Aniak:
                return "anaik";

            case TrekID.MDWashington:
                return "MDWashington";

            case TrekID.MDMontana:
                return "MDMontana";

            case TrekID.MDNebraska:
                return "MDNebraska";

            case TrekID.BisonArizona:
                return "BisonArizona";

            case TrekID.BisonMissouri:
                return "BisonMissouri";

            case TrekID.BisonNorthDakota:
                return "BisonNorthDakota";

            case TrekID.MGIdaho:
                return "MGIdaho";

            // MGBritishColumbia is shortened to MGBC here and in every other trek token method.
            // The mule deer and bison treks keep their full place names.
            case TrekID.MGBritishColumbia:
                return "MGBC";

            case TrekID.MGAlaska:
                return "MGAlaska";

            default:
                Debug.LogError("Unknown TrekID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Each trek token gets a state suffix whose casing depends on the group. The first eighteen
    /// treks append State, as in keyserState. The MD, Bison and MG treks append lower-case state,
    /// as in MDWashingtonstate. Because of this split, the results cannot be rebuilt by joining
    /// GetTrekName with one fixed suffix.
    /// </summary>
    public static string GetTrekState(TrekID trekId)
    {
        switch (trekId)
        {
            case TrekID.Keyser:
                return "keyserState";

            case TrekID.PikeCounty:
                return "pikeCountyState";

            case TrekID.MapleRidge:
                return "mapleRidgeState";

            case TrekID.Elkview:
                return "elkviewState";

            case TrekID.BigSky:
                return "bigSkyState";

            case TrekID.Yorkton:
                return "yorktonState";

            case TrekID.Hamilton:
                return "hamiltonState";

            case TrekID.Portales:
                return "portalesState";

            case TrekID.Marathon:
                return "marathonState";

            case TrekID.Riggins:
                return "rigginsState";

            case TrekID.Dubois:
                return "duboisState";

            case TrekID.ClarkCounty:
                return "clarkCountyState";

            case TrekID.Whitehorse:
                return "whitehorseState";

            case TrekID.FortMcMurray:
                return "fortMcMurrayState";

            case TrekID.Woodlands:
                return "woodlandsState";

            case TrekID.LeafRiver:
                return "leafRiverState";

            case TrekID.YellowKnife:
                return "yellowKnifeState";

            case TrekID.Aniak:
                return "anaikState";

            case TrekID.MDWashington:
                return "MDWashingtonstate";

            case TrekID.MDMontana:
                return "MDMontanastate";

            case TrekID.MDNebraska:
                return "MDNebraskastate";

            case TrekID.BisonArizona:
                return "BisonArizonastate";

            case TrekID.BisonMissouri:
                return "BisonMissouristate";

            case TrekID.BisonNorthDakota:
                return "BisonNorthDakotastate";

            case TrekID.MGIdaho:
                return "MGIdahostate";

            case TrekID.MGBritishColumbia:
                return "MGBCstate";

            case TrekID.MGAlaska:
                return "MGAlaskastate";

            default:
                Debug.LogError("Unknown TrekID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// The casing split matches GetTrekState: the first eighteen treks append Caps (keyserCaps),
    /// and the MD, Bison and MG treks append lower-case caps (MDWashingtoncaps).
    /// </summary>
    public static string GetTrekNameCaps(TrekID trekId)
    {
        switch (trekId)
        {
            case TrekID.Keyser:
                return "keyserCaps";

            case TrekID.PikeCounty:
                return "pikeCountyCaps";

            case TrekID.MapleRidge:
                return "mapleRidgeCaps";

            case TrekID.Elkview:
                return "elkviewCaps";

            case TrekID.BigSky:
                return "bigSkyCaps";

            case TrekID.Yorkton:
                return "yorktonCaps";

            case TrekID.Hamilton:
                return "hamiltonCaps";

            case TrekID.Portales:
                return "portalesCaps";

            case TrekID.Marathon:
                return "marathonCaps";

            case TrekID.Riggins:
                return "rigginsCaps";

            case TrekID.Dubois:
                return "duboisCaps";

            case TrekID.ClarkCounty:
                return "clarkCountyCaps";

            case TrekID.Whitehorse:
                return "whitehorseCaps";

            case TrekID.FortMcMurray:
                return "fortMcMurrayCaps";

            case TrekID.Woodlands:
                return "woodlandsCaps";

            case TrekID.LeafRiver:
                return "leafRiverCaps";

            case TrekID.YellowKnife:
                return "yellowKnifeCaps";

            case TrekID.Aniak:
                return "anaikCaps";

            case TrekID.MDWashington:
                return "MDWashingtoncaps";

            case TrekID.MDMontana:
                return "MDMontanacaps";

            case TrekID.MDNebraska:
                return "MDNebraskacaps";

            case TrekID.BisonArizona:
                return "BisonArizonacaps";

            case TrekID.BisonMissouri:
                return "BisonMissouricaps";

            case TrekID.BisonNorthDakota:
                return "BisonNorthDakotacaps";

            case TrekID.MGIdaho:
                return "MGIdahocaps";

            case TrekID.MGBritishColumbia:
                return "MGBCcaps";

            case TrekID.MGAlaska:
                return "MGAlaskacaps";

            default:
                Debug.LogError("Unknown TrekID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Unlike GetTrekState and GetTrekNameCaps, every entry here uses the same StateCaps suffix,
    /// including the MD, Bison and MG treks (MDWashingtonStateCaps).
    /// </summary>
    public static string GetTrekStateCaps(TrekID trekId)
    {
        switch (trekId)
        {
            case TrekID.Keyser:
                return "keyserStateCaps";

            case TrekID.PikeCounty:
                return "pikeCountyStateCaps";

            case TrekID.MapleRidge:
                return "mapleRidgeStateCaps";

            case TrekID.Elkview:
                return "elkviewStateCaps";

            case TrekID.BigSky:
                return "bigSkyStateCaps";

            case TrekID.Yorkton:
                return "yorktonStateCaps";

            case TrekID.Hamilton:
                return "hamiltonStateCaps";

            case TrekID.Portales:
                return "portalesStateCaps";

            case TrekID.Marathon:
                return "marathonStateCaps";

            case TrekID.Riggins:
                return "rigginsStateCaps";

            case TrekID.Dubois:
                return "duboisStateCaps";

            case TrekID.ClarkCounty:
                return "clarkCountyStateCaps";

            case TrekID.Whitehorse:
                return "whitehorseStateCaps";

            case TrekID.FortMcMurray:
                return "fortMcMurrayStateCaps";

            case TrekID.Woodlands:
                return "woodlandsStateCaps";

            case TrekID.LeafRiver:
                return "leafRiverStateCaps";

            case TrekID.YellowKnife:
                return "yellowKnifeStateCaps";

            case TrekID.Aniak:
                return "anaikStateCaps";

            case TrekID.MDWashington:
                return "MDWashingtonStateCaps";

            case TrekID.MDMontana:
                return "MDMontanaStateCaps";

            case TrekID.MDNebraska:
                return "MDNebraskaStateCaps";

            case TrekID.BisonArizona:
                return "BisonArizonaStateCaps";

            case TrekID.BisonMissouri:
                return "BisonMissouriStateCaps";

            case TrekID.BisonNorthDakota:
                return "BisonNorthDakotaStateCaps";

            case TrekID.MGIdaho:
                return "MGIdahoStateCaps";

            case TrekID.MGBritishColumbia:
                return "MGBCStateCaps";

            case TrekID.MGAlaska:
                return "MGAlaskaStateCaps";

            default:
                Debug.LogError("Unknown TrekID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Appends StateAbbreviation to the trek prefix for all 27 treks. The result is itself a token
    /// rather than a short code: Portales gives portalesStateAbbreviation.
    /// </summary>
    public static string GetTrekStateAbbreviation(TrekID trekId)
    {
        switch (trekId)
        {
            case TrekID.Keyser:
                return "keyserStateAbbreviation";

            case TrekID.PikeCounty:
                return "pikeCountyStateAbbreviation";

            case TrekID.MapleRidge:
                return "mapleRidgeStateAbbreviation";

            case TrekID.Elkview:
                return "elkviewStateAbbreviation";

            case TrekID.BigSky:
                return "bigSkyStateAbbreviation";

            case TrekID.Yorkton:
                return "yorktonStateAbbreviation";

            case TrekID.Hamilton:
                return "hamiltonStateAbbreviation";

            case TrekID.Portales:
                return "portalesStateAbbreviation";

            case TrekID.Marathon:
                return "marathonStateAbbreviation";

            case TrekID.Riggins:
                return "rigginsStateAbbreviation";

            case TrekID.Dubois:
                return "duboisStateAbbreviation";

            case TrekID.ClarkCounty:
                return "clarkCountyStateAbbreviation";

            case TrekID.Whitehorse:
                return "whitehorseStateAbbreviation";

            case TrekID.FortMcMurray:
                return "fortMcMurrayStateAbbreviation";

            case TrekID.Woodlands:
                return "woodlandsStateAbbreviation";

            case TrekID.LeafRiver:
                return "leafRiverStateAbbreviation";

            case TrekID.YellowKnife:
                return "yellowKnifeStateAbbreviation";

            case TrekID.Aniak:
                return "anaikStateAbbreviation";

            case TrekID.MDWashington:
                return "MDWashingtonStateAbbreviation";

            case TrekID.MDMontana:
                return "MDMontanaStateAbbreviation";

            case TrekID.MDNebraska:
                return "MDNebraskaStateAbbreviation";

            case TrekID.BisonArizona:
                return "BisonArizonaStateAbbreviation";

            case TrekID.BisonMissouri:
                return "BisonMissouriStateAbbreviation";

            case TrekID.BisonNorthDakota:
                return "BisonNorthDakotaStateAbbreviation";

            case TrekID.MGIdaho:
                return "MGIdahoStateAbbreviation";

            case TrekID.MGBritishColumbia:
                return "MGBCStateAbbreviation";

            case TrekID.MGAlaska:
                return "MGAlaskaStateAbbreviation";

            default:
                Debug.LogError("Unknown TrekID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Groups the 27 treks by a plural animal word: nine give Bucks, three Rams, three Billies and
    /// twelve Bulls. The mule deer treks share Bucks with the deer and antelope treks. The bison
    /// treks share Bulls with the elk, moose and caribou treks.
    /// </summary>
    public static string GetTrekAnimalName(TrekID trekId)
    {
        switch (trekId)
        {
            case TrekID.Keyser:
            case TrekID.Portales:
            case TrekID.Hamilton:
            case TrekID.PikeCounty:
            case TrekID.Marathon:
            case TrekID.MapleRidge:
            case TrekID.MDNebraska:
            case TrekID.MDMontana:
            case TrekID.MDWashington:
                return "Bucks";
                
            case TrekID.Riggins:
            case TrekID.ClarkCounty:
            case TrekID.Dubois:
                return "Rams";

            case TrekID.MGIdaho:
            case TrekID.MGAlaska:
            case TrekID.MGBritishColumbia:
                return "Billies";

            case TrekID.Whitehorse:
            case TrekID.YellowKnife:
            case TrekID.Yorkton:
            case TrekID.LeafRiver:
            case TrekID.BigSky:
            case TrekID.Woodlands:
            case TrekID.Elkview:
            case TrekID.FortMcMurray:
            case TrekID.Aniak:
            case TrekID.BisonMissouri:
            case TrekID.BisonArizona:
            case TrekID.BisonNorthDakota:
                return "Bulls";

            // An unknown trek still logs an error, but the method returns Bucks instead of
            // String.Empty, so callers building text from the result always get a word.
            default:
                Debug.LogError("Unknown TrekID.");
                return "Bucks";
        }
    }

	/// <summary>
	/// Splits the 27 treks into three lists of nine. Each species trio in GetTrekSpriteTrekName has
	/// one easy, one medium and one hard trek. For the deer sprites, Keyser is easy, PikeCounty
	/// medium and MapleRidge hard; the bison trio is Arizona easy, Missouri medium and North Dakota
	/// hard.
	/// </summary>
	public static string GetDifficultyByTrek(TrekID trekId)
	{
		switch (trekId)
		{
		case TrekID.Keyser:
		case TrekID.Riggins:
		case TrekID.Whitehorse:
		case TrekID.LeafRiver:
		case TrekID.Hamilton:
		case TrekID.Elkview:
		case TrekID.MGIdaho:
		case TrekID.BisonArizona:
		case TrekID.MDWashington:
			return "easy";

		case TrekID.Portales:
		case TrekID.YellowKnife:
		case TrekID.BigSky:
		case TrekID.PikeCounty:
		case TrekID.FortMcMurray:
		case TrekID.Dubois:
		case TrekID.BisonMissouri:
		case TrekID.MDMontana:
		case TrekID.MGBritishColumbia:
			return "medium";

		case TrekID.Yorkton:
		case TrekID.ClarkCounty:
		case TrekID.Woodlands:
		case TrekID.Marathon:
		case TrekID.Aniak:
		case TrekID.MapleRidge:
		case TrekID.MDNebraska:
		case TrekID.MGAlaska:
		case TrekID.BisonNorthDakota:
			return "hard";

		// An unknown trek logs an error and falls back to easy rather than returning an empty
		// string, so the result is always one of the three words.
		default:
			Debug.LogError("Unknown TrekID.");
			return "easy";
		}
	}

    /// <summary>
    /// Display names for all 27 bonus rounds. Several differ from their enum member: PappysPorch
    /// gives Pappy's Moonshine, Pumpkin gives Smash'n Pumpkins and WindmillBonus gives Windmill
    /// Mania. The enum name is therefore not a reliable guide to the text.
    /// </summary>
    public static string GetBonusName(BonusID bonusId)
    {
        switch (bonusId)
        {
            case BonusID.BarrelBonus:
                return "Barrel";

            case BonusID.BoarsGoneWild:
                return "Boars Gone Wild";

            case BonusID.Clockwork:
                return "Clockwork";

            case BonusID.DoveHunt:
                return "Dove Hunt";

            case BonusID.DuckHunt:
                return "Duck Hunt";

            case BonusID.FrogFlippin:
                return "Frog Flippin'";

            case BonusID.GooseHunt:
                return "Goose Hunt";

            case BonusID.GopherGarden:
                return "Gopher Garden";

            case BonusID.LogYard:
                return "Log Yard";

            case BonusID.MarsNeedsCattle:
                return "Mars Needs Cattle";

            case BonusID.MeteorBash:
                return "Meteor Bash";

            case BonusID.MugShot:
                return "Mug Shot";

            case BonusID.PappysPorch:
                return "Pappy's Moonshine";

            case BonusID.PheasantHunt:
                return "Pheasant Hunt";

            case BonusID.PieIntheSky:
                return "Pie In the Sky";

            case BonusID.QuailHunt:
                return "Quail Hunt";

            case BonusID.TurkeyHunt:
                return "Turkey Hunt";

            case BonusID.WindmillBonus:
                return "Windmill Mania";

            case BonusID.Lumberjack:
                return "Lumberjack";

            case BonusID.Pumpkin:
                return "Smash'n Pumpkins";

            case BonusID.FishInABarrel:
                return "Fish In A Barrel";

            case BonusID.Lemming:
                return "Lemming";

            case BonusID.OffTheRails:
                return "Off The Rails";

            case BonusID.MountBuckmore:
                return "Mount Buckmore";

            case BonusID.CornPopper:
                return "Corn Popper";

            case BonusID.Barnstorm:
                return "Barnstorm";
                
            case BonusID.ChickenAndEgg:
                return "Chicken And The Egg";

            default:
                Debug.LogError("Unknown BonusID.");
                return String.Empty;
        }
    }
	
	/// <summary>
	/// Returns the lower-case plural word for what is shot in each bonus. Six bonuses share the
	/// generic word targets: BarrelBonus, Clockwork, LogYard, WindmillBonus, Lumberjack and
	/// OffTheRails. GetBonusTargetIntro duplicates these words inside its own literals, so the two
	/// methods must be changed together.
	/// </summary>
	public static string GetBonusTarget(BonusID bonusId)
	{
		switch (bonusId)
		{
		case BonusID.BarrelBonus:
			return "targets";
			
		case BonusID.BoarsGoneWild:
			return "boars";
			
		case BonusID.Clockwork:
			return "targets";
			
		case BonusID.DoveHunt:
			return "doves";
			
		case BonusID.DuckHunt:
			return "ducks";

		case BonusID.FrogFlippin:
			return "frogs";

		case BonusID.GooseHunt:
			return "geese";
			
		case BonusID.GopherGarden:
			return "gophers";
			
		case BonusID.LogYard:
			return "targets";
            
		case BonusID.MarsNeedsCattle:
			return "ufos";

		case BonusID.MeteorBash:
			return "meteors";

		case BonusID.MugShot:
			return "mugs";

		case BonusID.PappysPorch:
			return "jugs";
			
		case BonusID.PheasantHunt:
			return "pheasants";
			
		case BonusID.PieIntheSky:
			return "cowpies";
            
		case BonusID.QuailHunt:
			return "quails";
            
		case BonusID.TurkeyHunt:
			return "turkeys";
			
		case BonusID.WindmillBonus:
			return "targets";
            
		case BonusID.Lumberjack:
			return "targets";
			
		case BonusID.Pumpkin:
			return "pumpkins";
			
		case BonusID.FishInABarrel:
			return "fish";
			
		case BonusID.Lemming:
			return "lemmings";
			
		case BonusID.OffTheRails:
			return "targets";
			
		case BonusID.MountBuckmore:
			return "dynamite";
			
		case BonusID.CornPopper:
			return "corn";
			
		case BonusID.Barnstorm:
			return "mice";
                
		case BonusID.ChickenAndEgg:
			return "chicken";
			
		default:
			Debug.LogError("Unknown BonusID.");
			return String.Empty;
		}
	}
	
	/// <summary>
	/// Every entry is shootThe followed by the GetBonusTarget word with its first letter
	/// capitalized, checked for all 27 cases. For example, geese becomes shootTheGeese, and
	/// MarsNeedsCattle pairs ufos with shootTheUfos. The strings are written out literally rather
	/// than built from that method.
	/// </summary>
	public static string GetBonusTargetIntro(BonusID bonusId)
	{
		switch (bonusId)
		{
		case BonusID.BarrelBonus:
			return "shootTheTargets";
			
		case BonusID.BoarsGoneWild:
			return "shootTheBoars";
			
		case BonusID.Clockwork:
			return "shootTheTargets";
			
		case BonusID.DoveHunt:
			return "shootTheDoves";
			
		case BonusID.DuckHunt:
			return "shootTheDucks";
			
		case BonusID.FrogFlippin:
			return "shootTheFrogs";
			
		case BonusID.GooseHunt:
			return "shootTheGeese";
			
		case BonusID.GopherGarden:
			return "shootTheGophers";
			
		case BonusID.LogYard:
			return "shootTheTargets";
			
		case BonusID.MarsNeedsCattle:
			return "shootTheUfos";
			
		case BonusID.MeteorBash:
			return "shootTheMeteors";
			
		case BonusID.MugShot:
			return "shootTheMugs";
			
		case BonusID.PappysPorch:
			return "shootTheJugs";
			
		case BonusID.PheasantHunt:
			return "shootThePheasants";
			
		case BonusID.PieIntheSky:
			return "shootTheCowpies";
			
		case BonusID.QuailHunt:
			return "shootTheQuails";
			
		case BonusID.TurkeyHunt:
			return "shootTheTurkeys";
			
		case BonusID.WindmillBonus:
			return "shootTheTargets";
			
		case BonusID.Lumberjack:
			return "shootTheTargets";
			
		case BonusID.Pumpkin:
			return "shootThePumpkins";
			
		case BonusID.FishInABarrel:
			return "shootTheFish";
			
		case BonusID.Lemming:
			return "shootTheLemmings";
			
		case BonusID.OffTheRails:
			return "shootTheTargets";
			
		case BonusID.MountBuckmore:
			return "shootTheDynamite";
			
		case BonusID.CornPopper:
			return "shootTheCorn";
			
		case BonusID.Barnstorm:
			return "shootTheMice";
                
		case BonusID.ChickenAndEgg:
			return "shootTheChicken";
			
		default:
			Debug.LogError("Unknown BonusID.");
			return String.Empty;
		}
	}

    /// <summary>
    /// Maps the five Rank values to lower-case words. Rank.None returns String.Empty with no log. A
    /// value outside the enum also returns String.Empty, but logs an error first.
    /// </summary>
    public static string GetRank(Rank rank)
    {
        switch (rank)
        {
            case Rank.None:
                return String.Empty;

            case Rank.Bronze:
                return "bronze";

            case Rank.Silver:
                return "silver";

            case Rank.Gold:
                return "gold";

            case Rank.Perfect:
                return "perfect";

            default:
                Debug.LogError("Unknown BonusID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Returns six hex digits wrapped in square brackets, or String.Empty for Rank.None.
    /// GetAccuracyColor returns the same four bracketed strings, so accuracy tiers share codes with
    /// ranks. Perfect matches exactly 100, Gold matches 90 and up, Silver 80 and up, and Bronze 70
    /// and up.
    /// </summary>
    public static string GetRankColor(Rank rank)
    {
        
        switch (rank)
        {
            case Rank.None:
                return String.Empty;

            case Rank.Bronze:
                return "[" + "A67D3D" + "]";

            case Rank.Silver:
                return "[" + "C0C0C0" + "]";

            case Rank.Gold:
                return "[" + "CC9900" + "]";

            case Rank.Perfect:
                return "[" + "ff0000" + "]";

            default:
                Debug.LogError("Unknown BonusID.");
                return String.Empty;
        }
        
    }

    /// <summary>
    /// Tests run from the top down, so the first threshold met wins. For example, 100 gives the
    /// Perfect-rank code, 95 the Gold code, 85 the Silver code, 70 the Bronze code and 69
    /// String.Empty. No input is logged.
    /// </summary>
    public static string GetAccuracyColor(int acc)
    {
		// Only exactly 100 takes this branch, because it uses an equality test. A value of 101 or
		// more falls through to the 90-and-up branch and gets the Gold code. Any negative value
		// ends in the final else.
		if (acc == 100)
		{
			return "[" + "ff0000" + "]";
		}
        else if (acc >= 90)
        {
            return "[" + "CC9900" + "]";
        }
        else if (acc >= 80)
        {
            return "[" + "C0C0C0" + "]";
        }
        else if (acc >= 70)
        {
            return "[" + "A67D3D" + "]";
        }
        else
        {
            return String.Empty;
        }
    }

    /// <summary>
    /// Returns the appropriate sprite name for the given TrekID in relation to the given ButtonStatus.
    /// </summary>
    public static string GetTrekSpriteName(TrekID trekID, ButtonStatus buttonStatus)
    {
        // Joins the trek part and the status part; Keyser with ButtonStatus.Off gives
        // ButtonDeerWVOff. If either half is unknown, that half logs an error and contributes
        // String.Empty. The result is then just the other half, and no exception is thrown.
        return GetTrekSpriteTrekName(trekID) + GetTrekSpriteStatusName(buttonStatus);
    }

    /// <summary>
    /// Returns the animal head sprite name without the button background.
    /// </summary>
    public static string GetTrekAnimalSpriteName (TrekID trekID) {
        // Returns the trek part alone, so Keyser gives ButtonDeerWV. This is the same prefix that
        // GetTrekSpriteName extends with a status suffix.
        return GetTrekSpriteTrekName(trekID);
    }

    /// <summary>
    /// Base names are Button, a species word and a two-letter region code, with the three treks of
    /// each species listed together. The method is private, so outside code reaches it only through
    /// GetTrekSpriteName and GetTrekAnimalSpriteName.
    /// </summary>
    private static string GetTrekSpriteTrekName(TrekID trekId)
    {
        switch (trekId)
        {
            case TrekID.Keyser:
                return "ButtonDeerWV";

            case TrekID.MapleRidge:
                return "ButtonDeerMN";

            case TrekID.PikeCounty:
                return "ButtonDeerIl";

            case TrekID.BigSky:
                return "ButtonElkMT";

            case TrekID.Elkview:
                return "ButtonElkBC";

            case TrekID.Yorkton:
                return "ButtonElkSK";

            case TrekID.Hamilton:
                return "ButtonAntelopeCO";

            case TrekID.Portales:
                return "ButtonAntelopeNM";

            case TrekID.Marathon:
                return "ButtonAntelopeTX";

            case TrekID.Riggins:
                return "ButtonBighornID";

            case TrekID.Dubois:
                return "ButtonBighornWY";

            case TrekID.ClarkCounty:
                return "ButtonBighornNV";

            case TrekID.Whitehorse:
                return "ButtonMooseYK";

            case TrekID.FortMcMurray:
                return "ButtonMooseAB";
                
            case TrekID.Woodlands:
				return "ButtonMooseMB";

            case TrekID.LeafRiver:
                return "ButtonCaribouQC";

            case TrekID.YellowKnife:
                return "ButtonCaribouNT";

            case TrekID.Aniak:
                return "ButtonCaribouAK";


            case TrekID.MDWashington:
                return "ButtonMuleDeerWA";

            case TrekID.MDMontana:
                return "ButtonMuleDeerMT";

            case TrekID.MDNebraska:
                return "ButtonMuleDeerNE";


            case TrekID.BisonArizona:
                return "ButtonBisonAZ";

            case TrekID.BisonMissouri:
                return "ButtonBisonMO";

            case TrekID.BisonNorthDakota:
                return "ButtonBisonND";


            case TrekID.MGIdaho:
                return "ButtonMountainGoatID";
                
            case TrekID.MGBritishColumbia:
                return "ButtonMountainGoatBC";
                
            case TrekID.MGAlaska:
                return "ButtonMountainGoatAK";

            default:
                Debug.LogError("Unknown trek ID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Off and Disabled share one case label, so both produce the same Off suffix. A value outside
    /// the enum logs an error and adds nothing to the sprite name.
    /// </summary>
    private static string GetTrekSpriteStatusName(ButtonStatus buttonStatus)
    {
        switch (buttonStatus)
        {
            case ButtonStatus.Off:
            case ButtonStatus.Disabled:
                return "Off";

            case ButtonStatus.On:
                return "Off";

            default:
                Debug.LogError("Unknown button status.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Button sprite names are ButtonBonus plus a name. Several use the display name rather than
    /// the enum name: PappysPorch gives ButtonBonusPappysMoonshine, and WindmillBonus gives
    /// ButtonBonusWindmillMania.
    /// </summary>
    public static string GetBonusSpriteName(BonusID bonusID)
    {
        switch (bonusID)
        {
            case BonusID.BarrelBonus:
                return "ButtonBonusBarrel";

            case BonusID.BoarsGoneWild:
                return "ButtonBonusBoarsGoneWild";

            case BonusID.Clockwork:
                return "ButtonBonusClockwork";

            case BonusID.DoveHunt:
                return "ButtonBonusDoveHunt";

            case BonusID.DuckHunt:
                return "ButtonBonusDuckHunt";

            case BonusID.FrogFlippin:
                return "ButtonBonusFrogFlippin";

            case BonusID.GooseHunt:
                return "ButtonBonusGooseHunt";

            case BonusID.GopherGarden:
                return "ButtonBonusGopherGarden";

            case BonusID.LogYard:
                return "ButtonBonusLogYard";

            case BonusID.MarsNeedsCattle:
                return "ButtonBonusMarsNeedsCattle";

            case BonusID.MeteorBash:
                return "ButtonBonusMeteorBash";

            case BonusID.MugShot:
                return "ButtonBonusMugShot";

            case BonusID.PappysPorch:
                return "ButtonBonusPappysMoonshine";

            case BonusID.PheasantHunt:
                return "ButtonBonusPheasantHunt";

            case BonusID.PieIntheSky:
                return "ButtonBonusPieInTheSky";

            case BonusID.QuailHunt:
                return "ButtonBonusQuailHunt";

            case BonusID.TurkeyHunt:
                return "ButtonBonusTurkeyHunt";

            case BonusID.WindmillBonus:
                return "ButtonBonusWindmillMania";

            case BonusID.Lumberjack:
                return "ButtonBonusLumberJack";

            case BonusID.Pumpkin:
                return "ButtonBonusPumpkin";

            case BonusID.FishInABarrel:
                return "ButtonBonusFishInBarrel";

            case BonusID.Lemming:
                return "ButtonBonusLemming";

            case BonusID.OffTheRails:
                return "ButtonBonusOffTheRails";

            case BonusID.MountBuckmore:
                return "ButtonBonusMountBuckmore";

            case BonusID.CornPopper:
                return "ButtonBonusCornPopper";

            case BonusID.Barnstorm:
                return "ButtonBonusBarnstorm";
                
            case BonusID.ChickenAndEgg:
                return "ButtonBonusChickenAndEgg";

            // Unlike GetBonusName and the other bonus lookups, an unknown bonus returns
            // String.Empty here without logging anything.
            default:
                return String.Empty;
        }
    }

    /// <summary>
    /// Builds the name from the enum's integer value, so sprite names depend on BadgeID's numeric
    /// order. Inserting a member in the middle of the enum shifts the sprite for every later badge.
    /// </summary>
    public static string GetBadgeSpriteName(BadgeID badgeID)
    {
        // Adding one makes numbering start at one. D3 pads the number to at least three digits:
        // value 0 gives Badge001 and value 41 gives Badge042. D3 sets only a minimum width, so
        // value 999 gives Badge1000.
        int IDname = (int)badgeID + 1;
        return "Badge" + IDname.ToString("D3");
    }

    /// <summary>
    /// Integer division puts badge indices into blocks of ten: 0 to 9 give 0, 10 to 19 give 1, and
    /// 23 gives 2. C# division truncates toward zero, so -5 also gives 0 while -15 gives -1.
    /// </summary>
    public static int GetBadgeAtlaseByIndex(int badgeIndex) {
        return badgeIndex / 10;
    }
    
    /// <summary>
    /// The switch has no default. An unmatched shape leaves it and reaches the log line below. The
    /// Hex shape maps to a sprite spelled with the full word Hexagon.
    /// </summary>
    public static string GetBadgeHiddenSpriteName(Badge.BadgeShape shape)
    {
        switch (shape)
        {
            case Badge.BadgeShape.Circle:
                return "BadgeCircleHidden";
            case Badge.BadgeShape.Diamond:
                return "BadgeDiamondHidden";
            case Badge.BadgeShape.Hex:
                return "BadgeHexagonHidden";
            case Badge.BadgeShape.Square:
                return "BadgeSquareHidden";
            case Badge.BadgeShape.Triangle:
                return "BadgeTriangleHidden";
        }

        // Only unmatched shapes reach this line. It uses Debug.Log rather than Debug.LogError, so
        // it is logged as an ordinary message, not an error.
        Debug.Log(" WRONG BADGE SHAPE. CAN NOT FIND SPRITE NAME!!!");
        return String.Empty;
    }

    /// <summary>
    /// Mirrors GetBadgeHiddenSpriteName case for case, with Highlight in place of Hidden. An
    /// unmatched shape again falls out of the switch to a plain Debug.Log and returns String.Empty.
    /// </summary>
    public static string GetBadgeHighlightSpriteName(Badge.BadgeShape shape)
    {
        switch (shape)
        {
            case Badge.BadgeShape.Circle:
                return "BadgeCircleHighlight";
            case Badge.BadgeShape.Diamond:
                return "BadgeDiamondHighlight";
            case Badge.BadgeShape.Hex:
                return "BadgeHexagonHighlight";
            case Badge.BadgeShape.Square:
                return "BadgeSquareHighlight";
            case Badge.BadgeShape.Triangle:
                return "BadgeTriangleHighlight";
        }

        Debug.Log(" WRONG BADGE SHAPE. CAN NOT FIND SPRITE NAME!!!");
        return String.Empty;
    }

    /// <summary>
    /// Three tournament classes map to lower-camel-case tokens. Any other value returns
    /// String.Empty silently, with no log.
    /// </summary>
    public static string GetTournamentClass(TournamentClass tournamentClass)
    {
        switch (tournamentClass)
        {
            case TournamentClass.Beginner:
                return "tournamentBeginner";

            case TournamentClass.Intermediate:
                return "tournamentIntermediate";

            case TournamentClass.Elite:
                return "tournamentElite";

            default:
                return String.Empty;
        }
    }

    /// <summary>
    /// Returns the string representation for the given IAP enum.
    /// </summary>
    public static string GetIapString(IapID iap)
    {
        // All seven coin packs, CoinPack00 through CoinPack06, collapse to one shared name, so the
        // result does not say which pack was bought. GetIapNameForLocalytics keeps the packs
        // distinct.
        switch (iap)
        {
            case IapID.CanadaAdventure:
                return "Canadian Adventure";

            case IapID.BigSky:
                return "Big Sky Adventure";

            case IapID.LargeGame:
                return "Large Game Adventure";

            case IapID.SnowToSand:
                return "Snow To Sand Adventure";

            case IapID.UltimateHunter:
                return "Ultimate Hunter Adventure";

            case IapID.OpenSeasonEasy:
                return "Open Season Adventure 1";

            case IapID.OpenSeasonMedium:
                return "Open Season Adventure 2";

            case IapID.OpenSeasonHard:
                return "Open Season Adventure 3";

            case IapID.AllAdventurePackOpenSeason1:
                return "All Adventures";

            case IapID.CoinDoubler:
                return "Coin Doubler";

            // CoinPack00 is listed after CoinPack06; the order of stacked case labels has no
            // effect.
            case IapID.CoinPack01:
            case IapID.CoinPack02:
            case IapID.CoinPack03:
            case IapID.CoinPack04:
            case IapID.CoinPack05:
            case IapID.CoinPack06:
            case IapID.CoinPack00:
                return "Coin Pack";

            case IapID.BigBuckBundlePack:
                return "Big Buck Bundle";

            default:
                Debug.LogError("Unknown IAP");
                return String.Empty;
        }
    }

    /// <summary>
    /// Returns the string representation for the given IAP enum 
    /// used for Localytics tracking.
    /// </summary>
    public static string GetIapNameForLocalytics(IapID iap)
    {
        // Returns underscore-joined names. Unlike GetIapString, each coin pack gets its own name,
        // with its two-digit number shortened to one digit: CoinPack03 gives Coin_Pack_3.
        switch (iap)
        {
            case IapID.CanadaAdventure:
                return "Canadian_Adventure";

            case IapID.BigSky:
                return "Big_Sky_Adventure";

            case IapID.LargeGame:
                return "Large_Game_Adventure";

            case IapID.SnowToSand:
                return "Snow_To_Sand_Adventure";

            case IapID.UltimateHunter:
                return "Ultimate_Hunter_Adventure";

            case IapID.OpenSeasonEasy:
                return "Open_Season_Adventure_1";

            case IapID.OpenSeasonMedium:
                return "Open_Season_Adventure_2";

            case IapID.OpenSeasonHard:
                return "Open_Season_Adventure_3";

            case IapID.AllAdventurePackOpenSeason1:
                return "All_Adventures";

            case IapID.CoinDoubler:
                return "Coin_Doubler";

            case IapID.CoinPack00:
                return "Coin_Pack_0";

            case IapID.CoinPack01:
                return "Coin_Pack_1";

            case IapID.CoinPack02:
                return "Coin_Pack_2";

            case IapID.CoinPack03:
                return "Coin_Pack_3";

            case IapID.CoinPack04:
                return "Coin_Pack_4";

            case IapID.CoinPack05:
                return "Coin_Pack_5";

            case IapID.CoinPack06:
                return "Coin_Pack_6";

            case IapID.BigBuckBundlePack:
                return "Big_Buck_Bundle";

            default:
                Debug.LogError("Unknown IAP");
                return String.Empty;
        }
    }
    
    /// <summary>
    /// Sprite names are PowerUp plus the enum name for all eight power-ups.
    /// GetPowerUpInfoSpriteName puts the same suffix after PowerUpInfo, so the two switches must
    /// gain new members together.
    /// </summary>
    public static string GetPowerUpSpriteName(PowerUpID powerUp)
    {
        switch (powerUp)
        {
            case PowerUpID.Marksman:
                return "PowerUpMarksman";                

            case PowerUpID.Pathfinder:
                return "PowerUpPathfinder";
                
            case PowerUpID.BigBuckCall:
                return "PowerUpBigBuckCall";

            case PowerUpID.MultiplierBonus:
                return "PowerUpMultiplierBonus";

            case PowerUpID.DoeTag:
                return "PowerUpDoeTag";

            case PowerUpID.NoReload:
                return "PowerUpNoReload";

            case PowerUpID.OneShotKill:
                return "PowerUpOneShotKill";

            case PowerUpID.NoDoes:
                return "PowerUpNoDoes";

            default:
                Debug.LogError("Unknown PowerUp");
                return String.Empty;
        }
    }
    
    /// <summary>
    /// Same eight cases as GetPowerUpSpriteName, with the prefix PowerUpInfo. NoReload gives
    /// PowerUpInfoNoReload; an unknown power-up logs an error and returns String.Empty.
    /// </summary>
    public static string GetPowerUpInfoSpriteName(PowerUpID powerUp)
    {
        switch (powerUp)
        {
            case PowerUpID.Marksman:
                return "PowerUpInfoMarksman";                
                
            case PowerUpID.Pathfinder:
                return "PowerUpInfoPathfinder";
                
            case PowerUpID.BigBuckCall:
                return "PowerUpInfoBigBuckCall";
                
            case PowerUpID.MultiplierBonus:
                return "PowerUpInfoMultiplierBonus";
                
            case PowerUpID.DoeTag:
                return "PowerUpInfoDoeTag";
                    
            case PowerUpID.NoReload:
                return "PowerUpInfoNoReload";
                
            case PowerUpID.OneShotKill:
                return "PowerUpInfoOneShotKill";
                
            case PowerUpID.NoDoes:
                return "PowerUpInfoNoDoes";

            default:
                Debug.LogError("Unknown PowerUp");
                return String.Empty;
        }
    }

    /// <summary>
    /// Returns a link string per game ID. Cases with no link return String.Empty, the same value
    /// the default returns after logging. An empty result therefore does not by itself mean the ID
    /// was unknown.
    /// </summary>
    public static string GetMIGameLink (MIGameID gameID)
    {
        switch (gameID)
        {
            case MIGameID.LuckyDuckSlots:
                return "https://play.google.com/store/apps/details?id=com.solvoria.jackpot";

            case MIGameID.BBSafari:
                return String.Empty;

            case MIGameID.BBHPro:
                return String.Empty;

            case MIGameID.BPSStrike:
                return String.Empty;

            case MIGameID.FSFishing:
                return String.Empty;

            case MIGameID.SnowboardingTNT:
                return String.Empty;

            case MIGameID.StarBurst:
                return String.Empty;

            case MIGameID.AceYetiTrapper:
                return String.Empty;

            default:
                Debug.LogError("Unknown gameID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Sprite names for the eight game IDs, each starting with MoreGames. An unknown ID logs an
    /// error and returns String.Empty.
    /// </summary>
    public static string GetMIGameSprite (MIGameID gameID)
    {
        switch (gameID)
        {
            case MIGameID.LuckyDuckSlots:
                return "MoreGamesLuckyDuck";

            case MIGameID.BBSafari:
                return "MoreGamesSafari";

            case MIGameID.BBHPro:
                return "MoreGamesBBHP";

            case MIGameID.BPSStrike:
                return "MoreGamesBPS";

            case MIGameID.FSFishing:
                return "MoreGamesF&S";

            case MIGameID.SnowboardingTNT:
                return "MoreGamesSnowboarding";

            case MIGameID.StarBurst:
                return "MoreGamesStarburst";

            case MIGameID.AceYetiTrapper:
                return "MoreGamesAYT";

            default:
                Debug.LogError("Unknown gameID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Returns whole sentences of description text rather than tokens. Editing a string here
    /// changes the description directly, with no other lookup involved.
    /// </summary>
    public static string GetMIGameDescription (MIGameID gameID)
    {
        switch (gameID)
        {
            case MIGameID.LuckyDuckSlots:
                return "Wanna get Lucky? Great games, fun graphics & sound make Lucky Duck completely addictive. It's easy to play, so you'll be spinning and winning in no time.";

            case MIGameID.BBSafari:
                return "Travel the continent of Africa hunting wildebeest, countless critters, and the new trophy animals.";

            case MIGameID.BBHPro:
                return "The world's #1 arcade hunting game is available for your iPhone and iPod Touch.";

            case MIGameID.BPSStrike:
                return "The only fishing game approved by the #1 name in hunting and fishing, Bass Pro Shops.";

            case MIGameID.FSFishing:
                return "An exciting, arcade-style fishing game that has more features than your live well can hold!";

            case MIGameID.SnowboardingTNT:
                return "Race down 7 challenging and highly detailed 3D courses!";

            case MIGameID.StarBurst:
                return "The new generation of match-three puzzle gameplay, designed by the creator of Klax!";

            case MIGameID.AceYetiTrapper:
                return "Assume the role of world famous Ace Yeti Trapper Jack Bivouac on an exciting 40-level trek through Nepal!";

            default:
                Debug.LogError("Unknown gameID.");
                return String.Empty;
        }
    }

    /// <summary>
    /// Only the two special-offer purchases have sprites. Every other IapID reaches the default,
    /// which logs through Debug.Log rather than Debug.LogError and returns String.Empty.
    /// </summary>
    public static string SpecialOfferSprite(IapID iap)
    {
        switch (iap)
        {
            case IapID.BigBuckBundlePack:
                return "BigBuckBundleUpsell";
                       
            case IapID.CoinDoubler:
                return "CoinDoublerUpsell";

            default:
                Debug.Log("Unknown Iap");
                return String.Empty;
        }
    }

    /// <summary>
    /// Levels 0 to 8 form three metal tiers (Bronze, Silver, Gold), each with the ranks Calf, Buck
    /// and Stag; level 9 adds Ultimate Gold Stag. Any level outside 0 to 9, including negatives and
    /// 10 or more, returns the level 0 name without logging.
    /// </summary>
    public static string GetLoyaltyLevelName (int newLvl)
    {
        switch (newLvl)
        {
            case 0:
                return "Bronze Calf";

            case 1:
                return "Bronze Buck";

            case 2:
                return "Bronze Stag";

            case 3:
                return "Silver Calf";

            case 4:
                return "Silver Buck";

            case 5:
                return "Silver Stag";

            case 6:
                return "Gold Calf";

            case 7:
                return "Gold Buck";

            case 8:
                return "Gold Stag";

            case 9:
                return "Ultimate Gold Stag";

            default:
                return "Bronze Calf";
        }
    }

    /// <summary>
    /// Uses the same tiers as GetLoyaltyLevelName. Within a tier, Calf, Buck and Stag map to Small,
    /// Medium and Large heads, so level 4 (Silver Buck) gives Medium_Head_SILVER. Level 9 returns
    /// the same sprite as level 8, and out-of-range levels fall back to level 0's sprite.
    /// </summary>
    public static string GetLoyaltyBadgeSprite(int newLvl)
    {
        switch (newLvl)
        {
            case 0:
                return "Small_Head_BRONZE";

            case 1:
                return "Medium_Head_BRONZE";

            case 2:
                return "Large_Head_BRONZE";

            case 3:
                return "Small_Head_SILVER";

            case 4:
                return "Medium_Head_SILVER";

            case 5:
                return "Large_Head_SILVER";

            case 6:
                return "Small_Head_GOLD";

            case 7:
                return "Medium_Head_GOLD";

            case 8:
                return "Large_Head_GOLD";

            case 9:
                return "Large_Head_GOLD";

            default:
                return "Small_Head_BRONZE";
        }
    }

   /// <summary>
   /// Reduces the ten loyalty levels to a tier badge: 0 to 2 give Bronze, 3 to 5 Silver, and 6 to 9
   /// Gold, matching the metal word in GetLoyaltyLevelName. For example, level 5 is Silver Stag and
   /// gets Badge_Silver.
   /// </summary>
   public static string GetBenefitBadge(int lvl){
     switch(lvl){
     case 0:
     case 1:
     case 2:
       return "Badge_Bronze";
        
     case 3:
     case 4:
     case 5:
       return "Badge_Silver";

     case 6:
     case 7:
     case 8:
       return "Badge_Gold";

     // Level 9 has its own case label but returns the same badge as levels 6 to 8.
     case 9:
        return "Badge_Gold";

     // Out-of-range levels, negative or 10 and up, get the Bronze badge without logging, matching
     // the fallback in the two loyalty methods above.
     default:
        return "Badge_Bronze";
        }
    }
}
