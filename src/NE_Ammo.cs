/*
 * Holds a fixed table that maps each ammunition type to an ammo_info_t record, built once in the
 * static constructor, and answers lookups against it in both directions. Lookups from an enum
 * value go through get_ammo_info, and the string and energy helpers wrap it with fallbacks for
 * types that have no record. Lookups from a string either scan the whole table, comparing long
 * names or menu entries, or, in parse_type, use a second dictionary keyed by enum identifier text
 * that is built on first use. get_menu_entries and get_by_menu_entry work as a pair: a caller
 * shows the sorted strings from the first and turns the picked string back into an AMMO_TYPE with
 * the second.
 */
using System.Collections.Generic;

public static class NE_Ammo
{
	/// <summary>
	/// Filter passed to get_menu_entries; returning true keeps that ammo type's menu entry and
	/// returning false drops it.
	/// </summary>
	public delegate bool ammo_validator_t(AMMO_TYPE t);

	/// <summary>
	/// Master table from AMMO_TYPE to its record; the static constructor assigns it once, and every
	/// method below only reads it.
	/// </summary>
	private static Dictionary<AMMO_TYPE, ammo_info_t> ammo_infos;

	/// <summary>
	/// Reverse index from each key's enum identifier text (AMMO_TYPE.ToString()) to the key, used
	/// only by parse_type; it stays null until the first parse_type call fills it from ammo_infos.
	/// </summary>
	private static Dictionary<string, AMMO_TYPE> dict;

	/// <summary>
	/// The runtime runs this once, before the first use of any static member, so every lookup below
	/// sees the complete table. Dictionary.Add throws on a repeated key, so listing the same
	/// AMMO_TYPE twice would make this constructor fail, and every later use of the class would
	/// then throw TypeInitializationException.
	/// </summary>
	static NE_Ammo()
	{
		Dictionary<AMMO_TYPE, ammo_info_t> dictionary = new Dictionary<AMMO_TYPE, ammo_info_t>();
		// None has its own record, so get_ammo_info(AMMO_TYPE.None) returns that record rather
		// than null, and get_ammo_str(AMMO_TYPE.None) yields "_Undefined_" instead of the enum
		// name. Its menu entry also appears in get_menu_entries unless the validator rejects None.
		dictionary.Add(AMMO_TYPE.None, new ammo_info_t(AMMO_TYPE.None, "_Undefined_", "", "", AMMO_GROUP.Others, 0, 0, 0));
		// Each record repeats its own key as the first constructor argument. get_by_menu_entry
		// returns that stored ammo_type, while get_ammo_type_long and parse_type return the
		// dictionary key, so the two must stay equal or the lookups disagree.
		dictionary.Add(AMMO_TYPE._9x19, new ammo_info_t(AMMO_TYPE._9x19, "9x19", "9x19mm Parabellum", "9×19mm_Parabellum", AMMO_GROUP.Misc_9mm, 610, 400, 115));
		// Short names are not unique: "9x18" appears here and for Makarov, and ".38" appears for
		// Long Colt, Special and Super. A string from get_ammo_str therefore cannot be relied on
		// to identify a single type.
		dictionary.Add(AMMO_TYPE._9x18_Ultra, new ammo_info_t(AMMO_TYPE._9x18_Ultra, "9x18", "9x18mm Ultra", "9×18mm_Ultra", AMMO_GROUP.Misc_9mm, 330, 320, 100));
		dictionary.Add(AMMO_TYPE._9x21_IMI, new ammo_info_t(AMMO_TYPE._9x21_IMI, "9x21", "9x21mm IMI", "9×21mm", AMMO_GROUP.Misc_9mm, 570, 390, 115));
		dictionary.Add(AMMO_TYPE._9x23_Largo, new ammo_info_t(AMMO_TYPE._9x23_Largo, "9x23", "9x23mm Largo", "9×23mm_Largo", AMMO_GROUP.Misc_9mm, 520, 360, 125));
		dictionary.Add(AMMO_TYPE._9x23_Steyr, new ammo_info_t(AMMO_TYPE._9x23_Steyr, "9×23", "9×23mm Steyr", "9×23mm_Steyr", AMMO_GROUP.Misc_9mm, 520, 370, 115));
		dictionary.Add(AMMO_TYPE._9mm_Browning_Long, new ammo_info_t(AMMO_TYPE._9mm_Browning_Long, "9mm", "9mm Browning Long", "9mm_Browning_Long", AMMO_GROUP.Misc_9mm, 430, 350, 110));
		dictionary.Add(AMMO_TYPE._22_LR, new ammo_info_t(AMMO_TYPE._22_LR, ".22 LR", ".22 Long Rifle", ".22_Long_Rifle", AMMO_GROUP.Rimfire, 260, 500, 30));
		dictionary.Add(AMMO_TYPE._32_rimfire, new ammo_info_t(AMMO_TYPE._32_rimfire, ".32", ".32 rimfire", ".32_rimfire", AMMO_GROUP.Rimfire, 300, 320, 90));
		dictionary.Add(AMMO_TYPE._41_rimfire, new ammo_info_t(AMMO_TYPE._41_rimfire, ".41", ".41 rimfire", ".41_rimfire", AMMO_GROUP.Rimfire, 0, 0, 0));
		dictionary.Add(AMMO_TYPE._44_Henry, new ammo_info_t(AMMO_TYPE._44_Henry, ".44", ".44 Henry", ".44_Henry", AMMO_GROUP.Rimfire, 770, 340, 200));
		dictionary.Add(AMMO_TYPE._7_62x39_USSR, new ammo_info_t(AMMO_TYPE._7_62x39_USSR, "7.62x39", "7.62x39mm USSR", "7.62×39mm", AMMO_GROUP.Russian, 2100, 740, 120));
		dictionary.Add(AMMO_TYPE._5_45x39_USSR, new ammo_info_t(AMMO_TYPE._5_45x39_USSR, "5.45x39", "5.45x39mm USSR", "5.45×39mm", AMMO_GROUP.Russian, 1400, 880, 55));
		dictionary.Add(AMMO_TYPE._9x39_USSR, new ammo_info_t(AMMO_TYPE._9x39_USSR, "9x39", "9x39mm USSR", "9×39mm", AMMO_GROUP.Russian, 660, 280, 260));
		dictionary.Add(AMMO_TYPE._14_5x114_USSR, new ammo_info_t(AMMO_TYPE._14_5x114_USSR, "14.5x114", "14.5x114mm USSR", "14.5×114mm", AMMO_GROUP.Russian, 32000, 1000, 990));
		dictionary.Add(AMMO_TYPE._7_62x25_Tokarev, new ammo_info_t(AMMO_TYPE._7_62x25_Tokarev, "7.62x25", "7.62x25mm Tokarev", "7.62×25mm_Tokarev", AMMO_GROUP.Russian, 700, 500, 85));
		dictionary.Add(AMMO_TYPE._9x18_Makarov, new ammo_info_t(AMMO_TYPE._9x18_Makarov, "9x18", "9x18mm Makarov", "9×18mm_Makarov", AMMO_GROUP.Russian, 310, 315, 95));
		dictionary.Add(AMMO_TYPE._7_62x42_SP4, new ammo_info_t(AMMO_TYPE._7_62x42_SP4, "7.62x42", "7.62x42 SP-4", "PSS_silent_pistol", AMMO_GROUP.Russian, 190, 0, 0));
		dictionary.Add(AMMO_TYPE._7_62x54mmR, new ammo_info_t(AMMO_TYPE._7_62x54mmR, "7.62x54", "7.62x54mm Russian", "7.62×54mmR", AMMO_GROUP.Russian, 3750, 800, 180));
		dictionary.Add(AMMO_TYPE._12_7x108_USSR, new ammo_info_t(AMMO_TYPE._12_7x108_USSR, "12.7x10", "12.7x108mm USSR", "12.7×108mm", AMMO_GROUP.Russian, 18620, 820, 855));
		dictionary.Add(AMMO_TYPE._7_62x38_Nagant, new ammo_info_t(AMMO_TYPE._7_62x38_Nagant, "7.62x38", "7.62x38mmR Nagant", "7.62×38mmR", AMMO_GROUP.Russian, 340, 330, 100));
		dictionary.Add(AMMO_TYPE._12_Gauge, new ammo_info_t(AMMO_TYPE._12_Gauge, "12 Gauge", "", "Gauge_(firearms)", AMMO_GROUP.Gauge, 3500, 0, 0));
		dictionary.Add(AMMO_TYPE._16_Gauge, new ammo_info_t(AMMO_TYPE._16_Gauge, "16 Gauge", "", "Gauge_(firearms)", AMMO_GROUP.Gauge, 2900, 0, 0));
		dictionary.Add(AMMO_TYPE._20_Gauge, new ammo_info_t(AMMO_TYPE._20_Gauge, "20 Gauge", "", "Gauge_(firearms)", AMMO_GROUP.Gauge, 2000, 0, 0));
		dictionary.Add(AMMO_TYPE._28_Gauge, new ammo_info_t(AMMO_TYPE._28_Gauge, "28 Gauge", "", "Gauge_(firearms)", AMMO_GROUP.Gauge, 1030, 0, 0));
		dictionary.Add(AMMO_TYPE._410_Bore, new ammo_info_t(AMMO_TYPE._410_Bore, ".410 Bore", "", "Gauge_(firearms)", AMMO_GROUP.Gauge, 1070, 0, 0));
		dictionary.Add(AMMO_TYPE._5_56x45_NATO, new ammo_info_t(AMMO_TYPE._5_56x45_NATO, "5.56x45", "5.56x45mm NATO", "5.56×45mm_NATO", AMMO_GROUP.NATO, 1800, 860, 62));
		dictionary.Add(AMMO_TYPE._7_62x51_NATO, new ammo_info_t(AMMO_TYPE._7_62x51_NATO, "7.62x51", "7.62x51mm NATO", "7.62×51mm_NATO", AMMO_GROUP.NATO, 3500, 800, 175));
		dictionary.Add(AMMO_TYPE._40_44_WCF, new ammo_info_t(AMMO_TYPE._40_44_WCF, ".44-40", ".44-40 Winchester", ".44-40_Winchester", AMMO_GROUP.Winchester, 930, 380, 200));
		dictionary.Add(AMMO_TYPE._38_40_WCF, new ammo_info_t(AMMO_TYPE._38_40_WCF, ".38-40", ".38-40 Winchester", ".38-40_Winchester", AMMO_GROUP.Winchester, 730, 350, 180));
		dictionary.Add(AMMO_TYPE._32_20_WCF, new ammo_info_t(AMMO_TYPE._32_20_WCF, ".32-20", ".32-20 Winchester", ".32-20_Winchester", AMMO_GROUP.Winchester, 310, 340, 85));
		dictionary.Add(AMMO_TYPE._30_30_Winchester, new ammo_info_t(AMMO_TYPE._30_30_Winchester, ".30-30", ".30-30 Winchester", ".30-30_Winchester", AMMO_GROUP.Winchester, 2610, 710, 160));
		dictionary.Add(AMMO_TYPE._308_Winchester, new ammo_info_t(AMMO_TYPE._308_Winchester, ".308", ".308 Winchester", ".308_Winchester", AMMO_GROUP.Winchester, 3600, 940, 125));
		dictionary.Add(AMMO_TYPE._243_Winchester, new ammo_info_t(AMMO_TYPE._243_Winchester, ".243", ".243 Winchester", ".243_Winchester", AMMO_GROUP.Winchester, 2890, 920, 105));
		dictionary.Add(AMMO_TYPE._300_Winchester_Magnum, new ammo_info_t(AMMO_TYPE._300_Winchester_Magnum, ".300", ".300 Winchester Magnum", ".300_Winchester_Magnum", AMMO_GROUP.Winchester, 5460, 940, 190));
		dictionary.Add(AMMO_TYPE._35_Winchester, new ammo_info_t(AMMO_TYPE._35_Winchester, ".35", ".35 Winchester", ".35_Winchester", AMMO_GROUP.Winchester, 3960, 700, 250));
		dictionary.Add(AMMO_TYPE._38_72_Winchester, new ammo_info_t(AMMO_TYPE._38_72_Winchester, ".38-72", ".38-72 Winchester", ".38-72_Winchester", AMMO_GROUP.Winchester, 1810, 450, 275));
		dictionary.Add(AMMO_TYPE._40_72_Winchester, new ammo_info_t(AMMO_TYPE._40_72_Winchester, ".40-72", ".40-72 Winchester", ".40-72_Winchester", AMMO_GROUP.Winchester, 1820, 420, 330));
		dictionary.Add(AMMO_TYPE._405_Winchester, new ammo_info_t(AMMO_TYPE._405_Winchester, ".405", ".405 Winchester", ".405_Winchester", AMMO_GROUP.Winchester, 4390, 670, 300));
		dictionary.Add(AMMO_TYPE._22_WMR, new ammo_info_t(AMMO_TYPE._22_WMR, ".22", ".22 Winchester Magnum Rimfire", ".22_Winchester_Magnum_Rimfire", AMMO_GROUP.Winchester, 440, 570, 40));
		dictionary.Add(AMMO_TYPE._380_ACP, new ammo_info_t(AMMO_TYPE._380_ACP, ".380 ACP", ".380 ACP", ".380_ACP", AMMO_GROUP.Colt, 360, 340, 95));
		dictionary.Add(AMMO_TYPE._45_ACP, new ammo_info_t(AMMO_TYPE._45_ACP, ".45 ACP", ".45 ACP", ".45_ACP", AMMO_GROUP.Colt, 800, 410, 145));
		dictionary.Add(AMMO_TYPE._38_ACP, new ammo_info_t(AMMO_TYPE._38_ACP, ".38 ACP", ".38 ACP", ".38_ACP", AMMO_GROUP.Colt, 460, 350, 115));
		dictionary.Add(AMMO_TYPE._32_ACP, new ammo_info_t(AMMO_TYPE._32_ACP, ".32 ACP", ".32 ACP", ".32_ACP", AMMO_GROUP.Colt, 240, 320, 73));
		dictionary.Add(AMMO_TYPE._25_ACP, new ammo_info_t(AMMO_TYPE._25_ACP, ".25 ACP", ".25 ACP", ".25_ACP", AMMO_GROUP.Colt, 90, 250, 45));
		dictionary.Add(AMMO_TYPE._45_Colt, new ammo_info_t(AMMO_TYPE._45_Colt, ".45", ".45 Long Colt", ".45_Colt", AMMO_GROUP.Colt, 610, 340, 160));
		dictionary.Add(AMMO_TYPE._38_Colt, new ammo_info_t(AMMO_TYPE._38_Colt, ".38", ".38 Long Colt", ".38_Long_Colt", AMMO_GROUP.Colt, 270, 235, 150));
		dictionary.Add(AMMO_TYPE._38_Special, new ammo_info_t(AMMO_TYPE._38_Special, ".38", ".38 Special", ".38_Special", AMMO_GROUP.Colt, 360, 270, 150));
		dictionary.Add(AMMO_TYPE._38_Super, new ammo_info_t(AMMO_TYPE._38_Super, ".38", ".38 Super", ".38_Super", AMMO_GROUP.Colt, 740, 430, 124));
		dictionary.Add(AMMO_TYPE._7_92x57_Mauser, new ammo_info_t(AMMO_TYPE._7_92x57_Mauser, "7.92x57", "7.92x57mm Mauser", "7.92×57mm_Mauser", AMMO_GROUP.Mauser, 4100, 800, 200));
		dictionary.Add(AMMO_TYPE._7x57_Mauser, new ammo_info_t(AMMO_TYPE._7x57_Mauser, "7x57", "7x57mm Mauser", "7×57mm_Mauser", AMMO_GROUP.Mauser, 3360, 800, 160));
		dictionary.Add(AMMO_TYPE._7_65x53_Mauser, new ammo_info_t(AMMO_TYPE._7_65x53_Mauser, "7.65x53", "7.65x53mm Mauser", "7.65×53mm_Mauser", AMMO_GROUP.Mauser, 3510, 775, 180));
		dictionary.Add(AMMO_TYPE._50_Action_Express, new ammo_info_t(AMMO_TYPE._50_Action_Express, ".50", ".50 Action Express", ".50_Action_Express", AMMO_GROUP.Action_Express, 2200, 0, 0));
		dictionary.Add(AMMO_TYPE._41_Action_Express, new ammo_info_t(AMMO_TYPE._41_Action_Express, ".41", ".41 Action Express", ".41_Action_Express", AMMO_GROUP.Action_Express, 450, 0, 0));
		dictionary.Add(AMMO_TYPE._6mm_Creedmoor, new ammo_info_t(AMMO_TYPE._6mm_Creedmoor, "6mm", "6mm Creedmoor", "6.5mm_Creedmoor", AMMO_GROUP.Creedmor, 3100, 0, 0));
		dictionary.Add(AMMO_TYPE._6_5mm_Creedmor, new ammo_info_t(AMMO_TYPE._6_5mm_Creedmor, "6.5mm", "6.5mm Creedmoor", "6.5mm_Creedmoor", AMMO_GROUP.Creedmor, 3300, 0, 0));
		dictionary.Add(AMMO_TYPE._223_Remington, new ammo_info_t(AMMO_TYPE._223_Remington, ".223", ".223 Remington", ".223_Remington", AMMO_GROUP.Remington, 1800, 0, 0));
		dictionary.Add(AMMO_TYPE._7mm_08_Remington, new ammo_info_t(AMMO_TYPE._7mm_08_Remington, "7mm", "7mm-08 Remington", "7mm-08_Remington", AMMO_GROUP.Remington, 3550, 0, 0));
		dictionary.Add(AMMO_TYPE._22_Remington_Jet, new ammo_info_t(AMMO_TYPE._22_Remington_Jet, ".22 RemJ", ".22 Remington Jet", ".22_Remington_Jet", AMMO_GROUP.Remington, 360, 0, 0));
		dictionary.Add(AMMO_TYPE._41_Remington_Magnum, new ammo_info_t(AMMO_TYPE._41_Remington_Magnum, ".41 Mag", ".41 Remington Magnum", ".41_Remington_Magnum", AMMO_GROUP.Remington, 1540, 0, 0));
		dictionary.Add(AMMO_TYPE._44_Remington_Magnum, new ammo_info_t(AMMO_TYPE._44_Remington_Magnum, ".44 Mag", ".44 Remington Magnum", ".44_Magnum", AMMO_GROUP.Remington, 2080, 0, 0));
		dictionary.Add(AMMO_TYPE._257_Roberts, new ammo_info_t(AMMO_TYPE._257_Roberts, ".257", ".257 Roberts", ".257_Roberts", AMMO_GROUP.Remington, 2840, 0, 0));
		dictionary.Add(AMMO_TYPE._17_Remington_Fireball, new ammo_info_t(AMMO_TYPE._17_Remington_Fireball, ".17", ".17 Remington Fireball", ".17_Remington_Fireball", AMMO_GROUP.Remington, 1150, 0, 0));
		dictionary.Add(AMMO_TYPE._6_8_Remington_SPC, new ammo_info_t(AMMO_TYPE._6_8_Remington_SPC, "6.8", "6.8mm Remington SPC", "6.8mm_Remington_SPC", AMMO_GROUP.Remington, 2410, 0, 0));
		dictionary.Add(AMMO_TYPE._222_Remington, new ammo_info_t(AMMO_TYPE._222_Remington, ".222", ".222 Remington", ".222_Remington", AMMO_GROUP.Remington, 1590, 0, 0));
		dictionary.Add(AMMO_TYPE._408_CheyTac, new ammo_info_t(AMMO_TYPE._408_CheyTac, ".408", ".408 Cheyenne Tactical", ".408_Cheyenne_Tactical", AMMO_GROUP.CheyTac, 11350, 0, 0));
		dictionary.Add(AMMO_TYPE._357_CheyTac, new ammo_info_t(AMMO_TYPE._357_CheyTac, ".357", ".357 Cheyenne Tactical", ".408_Cheyenne_Tactical", AMMO_GROUP.CheyTac, 0, 0, 0));
		dictionary.Add(AMMO_TYPE._40_SW, new ammo_info_t(AMMO_TYPE._40_SW, ".40", ".40 S&W", ".40_S&W", AMMO_GROUP.SW, 680, 0, 0));
		dictionary.Add(AMMO_TYPE._357_SW_Magnum, new ammo_info_t(AMMO_TYPE._357_SW_Magnum, ".357 SW", ".357 S&W Magnum", ".357_Magnum", AMMO_GROUP.SW, 790, 0, 0));
		dictionary.Add(AMMO_TYPE._45_SW_Schofield, new ammo_info_t(AMMO_TYPE._45_SW_Schofield, ".45 SW", ".45 S&W Schofield", ".45_Schofield", AMMO_GROUP.SW, 450, 0, 0));
		dictionary.Add(AMMO_TYPE._500_SW_Magnum, new ammo_info_t(AMMO_TYPE._500_SW_Magnum, ".500 SW", ".500 S&W Magnum", ".500_S&W_Magnum", AMMO_GROUP.SW, 3900, 0, 0));
		dictionary.Add(AMMO_TYPE._38_SW_Special, new ammo_info_t(AMMO_TYPE._38_SW_Special, ".38 SW", ".38 S&W Special", ".38_Special", AMMO_GROUP.SW, 450, 0, 0));
		dictionary.Add(AMMO_TYPE._44_SW_Special, new ammo_info_t(AMMO_TYPE._44_SW_Special, ".44 SW", ".44 S&W Special", ".44_Special", AMMO_GROUP.SW, 460, 0, 0));
		dictionary.Add(AMMO_TYPE._500_SW_Special, new ammo_info_t(AMMO_TYPE._500_SW_Special, ".500 SW", ".500 S&W Special", ".500_S&W_Special", AMMO_GROUP.SW, 1650, 0, 0));
		dictionary.Add(AMMO_TYPE._40x51mm_Grenade, new ammo_info_t(AMMO_TYPE._40x51mm_Grenade, "40x51", "40x51mm Grenade", "40_mm_grenade", AMMO_GROUP.Grenades, 0, 0, 0));
		dictionary.Add(AMMO_TYPE._40x46mm_Grenade, new ammo_info_t(AMMO_TYPE._40x46mm_Grenade, "40x46", "40x46mm Grenade", "40_mm_grenade", AMMO_GROUP.Grenades, 0, 0, 0));
		dictionary.Add(AMMO_TYPE._RPG7_Greande, new ammo_info_t(AMMO_TYPE._RPG7_Greande, "RPG7", "RPG7 Greande", "RPG-7", AMMO_GROUP.Grenades, 0, 0, 0));
		dictionary.Add(AMMO_TYPE._30_06_Springfield, new ammo_info_t(AMMO_TYPE._30_06_Springfield, ".30-06", ".30-06 Springfield", ".30-06_Springfield", AMMO_GROUP.Springfield, 4040, 0, 0));
		dictionary.Add(AMMO_TYPE._30_03_Springfield, new ammo_info_t(AMMO_TYPE._30_03_Springfield, ".30-03", ".30-03 Springfield", ".30-03", AMMO_GROUP.Springfield, 3500, 0, 0));
		dictionary.Add(AMMO_TYPE._7_7x58_Arisaka, new ammo_info_t(AMMO_TYPE._7_7x58_Arisaka, "7.7x58", "7.7x58mm Arisaka", "7.7×58mm_Arisaka", AMMO_GROUP.Arisaka, 3190, 0, 0));
		dictionary.Add(AMMO_TYPE._6_5x50SR_Arisaka, new ammo_info_t(AMMO_TYPE._6_5x50SR_Arisaka, "6.5x50", "6.5x50mmSR Arisaka", "6.5×50mmSR_Arisaka", AMMO_GROUP.Arisaka, 2670, 0, 0));
		dictionary.Add(AMMO_TYPE._480_Ruger, new ammo_info_t(AMMO_TYPE._480_Ruger, ".480", ".480 Ruger", ".480_Ruger", AMMO_GROUP.Ruger, 1780, 0, 0));
		dictionary.Add(AMMO_TYPE._204_Ruger, new ammo_info_t(AMMO_TYPE._204_Ruger, ".204", ".204 Ruger", ".204_Ruger", AMMO_GROUP.Ruger, 1830, 0, 0));
		dictionary.Add(AMMO_TYPE._327_Federal_Magnum, new ammo_info_t(AMMO_TYPE._327_Federal_Magnum, ".327", ".327 Federal Magnum", ".327_Federal_Magnum", AMMO_GROUP.Misc_Revolver, 870, 0, 0));
		dictionary.Add(AMMO_TYPE._455_Webley, new ammo_info_t(AMMO_TYPE._455_Webley, ".455", ".455 Webley", ".455_Webley", AMMO_GROUP.Misc_Revolver, 460, 0, 0));
		dictionary.Add(AMMO_TYPE._454_Casull, new ammo_info_t(AMMO_TYPE._454_Casull, ".454", ".454 Casull", ".454_Casull", AMMO_GROUP.Misc_Revolver, 2610, 0, 0));
		dictionary.Add(AMMO_TYPE._303_British, new ammo_info_t(AMMO_TYPE._303_British, ".303", ".303 British", ".303_British", AMMO_GROUP.Misc_Rifle, 2640, 0, 0));
		dictionary.Add(AMMO_TYPE._30_Carbine, new ammo_info_t(AMMO_TYPE._30_Carbine, ".30", ".30 Carbine", ".30_Carbine", AMMO_GROUP.Misc_Rifle, 1310, 0, 0));
		dictionary.Add(AMMO_TYPE._6_5x55_SAAMI, new ammo_info_t(AMMO_TYPE._6_5x55_SAAMI, "6.5x55", "6.5x55mm SAAMI", "6.5×55mm", AMMO_GROUP.Misc_Rifle, 3440, 0, 0));
		dictionary.Add(AMMO_TYPE._7_92x33_Kurz, new ammo_info_t(AMMO_TYPE._7_92x33_Kurz, "7.92x33", "7.92x33mm Kurz", "7.92×33mm_Kurz", AMMO_GROUP.Misc_Rifle, 1910, 0, 0));
		dictionary.Add(AMMO_TYPE._300_Whisper, new ammo_info_t(AMMO_TYPE._300_Whisper, ".300", ".300 Whisper", ".300_Whisper", AMMO_GROUP.Misc_Rifle, 717, 0, 0));
		dictionary.Add(AMMO_TYPE._7_5x54_French, new ammo_info_t(AMMO_TYPE._7_5x54_French, "7.5x54", "7.5x54mm French", "7.5×54mm_French", AMMO_GROUP.Misc_Rifle, 3650, 0, 0));
		dictionary.Add(AMMO_TYPE._8x58mmR_Danish, new ammo_info_t(AMMO_TYPE._8x58mmR_Danish, "8x58", "8x58mmR Danish", "8×58mmR_Danish_Krag", AMMO_GROUP.Misc_Rifle, 4320, 0, 0));
		dictionary.Add(AMMO_TYPE._416_Barrett, new ammo_info_t(AMMO_TYPE._416_Barrett, ".416", ".416 Barrett", ".416_Barrett", AMMO_GROUP.Misc_Rifle, 11890, 0, 0));
		dictionary.Add(AMMO_TYPE._450_Bushmaster, new ammo_info_t(AMMO_TYPE._450_Bushmaster, ".450", ".450 Bushmaster", ".450_Bushmaster", AMMO_GROUP.Misc_Rifle, 3720, 0, 0));
		dictionary.Add(AMMO_TYPE._450_Marlin, new ammo_info_t(AMMO_TYPE._450_Marlin, ".450", ".450 Marlin", ".450_Marlin", AMMO_GROUP.Misc_Rifle, 4840, 0, 0));
		dictionary.Add(AMMO_TYPE.Patrone_88, new ammo_info_t(AMMO_TYPE.Patrone_88, "M/88", "Patrone 88", "Patrone_88", AMMO_GROUP.Misc_Rifle, 2800, 0, 0));
		dictionary.Add(AMMO_TYPE._35_Whelen, new ammo_info_t(AMMO_TYPE._35_Whelen, ".35", ".35 Whelen", ".35_Whelen", AMMO_GROUP.Misc_Rifle, 4790, 0, 0));
		dictionary.Add(AMMO_TYPE._30_40_Krag, new ammo_info_t(AMMO_TYPE._30_40_Krag, ".30-40", ".30-40 Krag", ".30-40_Krag", AMMO_GROUP.Misc_Rifle, 3000, 0, 0));
		dictionary.Add(AMMO_TYPE._300_AAC_Blackout, new ammo_info_t(AMMO_TYPE._300_AAC_Blackout, ".300", ".300 AAC Blackout", ".300_AAC_Blackout", AMMO_GROUP.Misc_Rifle, 1840, 0, 0));
		dictionary.Add(AMMO_TYPE._376_Steyr, new ammo_info_t(AMMO_TYPE._376_Steyr, ".376", ".376 Steyr", ".376_Steyr", AMMO_GROUP.Misc_Pistol, 5730, 0, 0));
		dictionary.Add(AMMO_TYPE._45_GAP, new ammo_info_t(AMMO_TYPE._45_GAP, ".45", ".45 GAP", ".45_GAP", AMMO_GROUP.Misc_Pistol, 730, 0, 0));
		dictionary.Add(AMMO_TYPE._7_5x55_Swiss, new ammo_info_t(AMMO_TYPE._7_5x55_Swiss, "7.5x55", "7.5x55mm Swiss", "7.5×55mm_Swiss", AMMO_GROUP.Misc_Pistol, 3700, 0, 0));
		dictionary.Add(AMMO_TYPE._7_65x25_Borchardt, new ammo_info_t(AMMO_TYPE._7_65x25_Borchardt, "7.65x25", "7.65x25mm Borchardt", "7.65×25mm_Borchardt", AMMO_GROUP.Misc_Pistol, 420, 0, 0));
		dictionary.Add(AMMO_TYPE._10mm_Auto, new ammo_info_t(AMMO_TYPE._10mm_Auto, "10mm", "10mm Auto", "10mm_Auto", AMMO_GROUP.Misc_Pistol, 960, 0, 0));
		dictionary.Add(AMMO_TYPE._8x22_Nambu, new ammo_info_t(AMMO_TYPE._8x22_Nambu, "8x22", "8x22mm Nambu", "8×22mm_Nambu", AMMO_GROUP.Misc_Pistol, 270, 0, 0));
		dictionary.Add(AMMO_TYPE._357_SIG, new ammo_info_t(AMMO_TYPE._357_SIG, ".357", ".357 SIG", ".357_SIG", AMMO_GROUP.Misc_Pistol, 820, 0, 0));
		dictionary.Add(AMMO_TYPE._400_Corbon, new ammo_info_t(AMMO_TYPE._400_Corbon, ".400", ".400 Cor-Bon", ".400_Cor-Bon", AMMO_GROUP.Misc_Pistol, 800, 0, 0));
		dictionary.Add(AMMO_TYPE._7_65x21_Parabellum, new ammo_info_t(AMMO_TYPE._7_65x21_Parabellum, "7.65x21", "7.65x21mm Parabellum", "7.65×21mm_Parabellum", AMMO_GROUP.Misc_Pistol, 410, 0, 0));
		dictionary.Add(AMMO_TYPE._55_Boys, new ammo_info_t(AMMO_TYPE._55_Boys, ".55", ".55 Boys", ".55_Boys", AMMO_GROUP.Misc_Anti_Tank, 21430, 0, 0));
		dictionary.Add(AMMO_TYPE._20x105_Solothurn, new ammo_info_t(AMMO_TYPE._20x105_Solothurn, "20x105", "20x105 mmB", "Solothurn_S-18/100", AMMO_GROUP.Misc_Anti_Tank, 0, 0, 0));
		dictionary.Add(AMMO_TYPE._8x63_Swedish, new ammo_info_t(AMMO_TYPE._8x63_Swedish, "8x63", "8x63mm Swedish", "8×63mm_patron_m/32", AMMO_GROUP.Misc_Machinegun, 4200, 0, 0));
		dictionary.Add(AMMO_TYPE._50_BMG, new ammo_info_t(AMMO_TYPE._50_BMG, ".50", ".50 BMG", ".50_BMG", AMMO_GROUP.Misc_Machinegun, 20200, 0, 0));
		dictionary.Add(AMMO_TYPE._8x50_Lebel, new ammo_info_t(AMMO_TYPE._8x50_Lebel, "8x50", "8x50mmR Lebel", "8×50mmR_Lebel", AMMO_GROUP.Misc_Machinegun, 3750, 0, 0));
		dictionary.Add(AMMO_TYPE._4_6x30_HK, new ammo_info_t(AMMO_TYPE._4_6x30_HK, "4.6x30", "4.6x30mm HK", "HK_4.6×30mm", AMMO_GROUP.Misc_PDW, 540, 0, 0));
		dictionary.Add(AMMO_TYPE._6_25x25_CBJ, new ammo_info_t(AMMO_TYPE._6_25x25_CBJ, "6.25x25", "6.25x25mm CBJ", "6.5×25mm_CBJ", AMMO_GROUP.Misc_PDW, 0, 0, 0));
		dictionary.Add(AMMO_TYPE._5_7x28_FN, new ammo_info_t(AMMO_TYPE._5_7x28_FN, "5.7x28", "5.7x28mm FN", "FN_5.7×28mm", AMMO_GROUP.Misc_PDW, 540, 0, 0));
		dictionary.Add(AMMO_TYPE._8_5_Mars, new ammo_info_t(AMMO_TYPE._8_5_Mars, "8.5mm", "8.5mm Mars", "8.5mm_Mars", AMMO_GROUP.Misc_Pistol, 1000, 470, 140));
		dictionary.Add(AMMO_TYPE._7_65x21_Mannlicher, new ammo_info_t(AMMO_TYPE._7_65x21_Mannlicher, "7.65x21", "7.65x21mm Mannlicher", "7.65×21mm_Mannlicher", AMMO_GROUP.Misc_Rifle, 308, 340, 85));
		// The table is stored only after the last Add. If any Add above throws, this assignment is
		// never reached and the type's initialization fails as a whole.
		ammo_infos = dictionary;
	}

	/// <summary>
	/// Single point of access to the table. It returns the record for t, or null when t has no
	/// entry, for instance an enum value cast from an integer that is not one of the listed keys.
	/// Callers that use the result must handle null; the helpers below each supply their own
	/// fallback.
	/// </summary>
	public static ammo_info_t get_ammo_info(AMMO_TYPE t)
	{
		ammo_info_t value;
		// TryGetValue is used rather than the indexer, so a missing key gives null here instead of
		// a KeyNotFoundException.
		if (ammo_infos.TryGetValue(t, out value))
		{
			return value;
		}
		return null;
	}

	/// <summary>
	/// Short-name accessor. For a type without a record it falls back to the enum's own ToString
	/// text, which is the member identifier such as "_9x19", or the bare number for a value the
	/// enum does not define.
	/// </summary>
	public static string get_ammo_str(AMMO_TYPE t)
	{
		ammo_info_t ammo_info_t = get_ammo_info(t);
		if (ammo_info_t == null)
		{
			return t.ToString();
		}
		return ammo_info_t.name;
	}

	/// <summary>
	/// Same fallback pattern as get_ammo_str, but the text comes from ammo_info_t.get_long_name().
	/// get_ammo_type_long compares against that same method, so a string obtained here for a listed
	/// type maps back to the first record that produces the same long name.
	/// </summary>
	public static string get_ammo_str_long(AMMO_TYPE t)
	{
		ammo_info_t ammo_info_t = get_ammo_info(t);
		if (ammo_info_t == null)
		{
			return t.ToString();
		}
		return ammo_info_t.get_long_name();
	}

	/// <summary>
	/// Returns the record's muzzle_energy. A type with no record gives 0, so a result of 0 does not
	/// by itself show whether the type has a record.
	/// </summary>
	public static int get_ammo_muzzle_energy(AMMO_TYPE t)
	{
		ammo_info_t ammo_info_t = get_ammo_info(t);
		if (ammo_info_t == null)
		{
			return 0;
		}
		return ammo_info_t.muzzle_energy;
	}

	/// <summary>
	/// Reverse of get_ammo_str_long by a linear scan that calls get_long_name() on each record, so
	/// each call costs one pass over the whole table. The == comparison is ordinal and
	/// case-sensitive with no trimming, so a string that differs only in case or surrounding spaces
	/// does not match. It returns the key of the first matching record in enumeration order, so if
	/// two records produce the same long name, the later ones are never returned. No match gives
	/// AMMO_TYPE.None.
	/// </summary>
	public static AMMO_TYPE get_ammo_type_long(string name)
	{
		foreach (KeyValuePair<AMMO_TYPE, ammo_info_t> ammo_info in ammo_infos)
		{
			if (ammo_info.Value.get_long_name() == name)
			{
				return ammo_info.Key;
			}
		}
		return AMMO_TYPE.None;
	}

	/// <summary>
	/// Builds the list of choices: one get_menu_entry() string for each record that proc accepts,
	/// or for every record when proc is null. For example, a validator returning t !=
	/// AMMO_TYPE.None leaves out the None record, and every other record contributes one string.
	/// </summary>
	public static string[] get_menu_entries(ammo_validator_t proc)
	{
		List<string> entries = new List<string>();
		foreach (KeyValuePair<AMMO_TYPE, ammo_info_t> ammo_info in ammo_infos)
		{
			// proc is tested for null before it is invoked, so passing null disables filtering
			// instead of throwing.
			if (proc == null || proc(ammo_info.Key))
			{
				entries.Add(ammo_info.Value.get_menu_entry());
			}
		}
		// List.Sort uses the default string comparer, which is culture-sensitive, so the result is
		// ordered by entry text rather than table order. Callers must therefore map a chosen item
		// back through get_by_menu_entry using its text, not its index. Duplicate texts are kept,
		// not merged.
		entries.Sort();
		return entries.ToArray();
	}

	/// <summary>
	/// Inverse of get_menu_entries: it scans all records and returns the stored ammo_type of the
	/// first one whose get_menu_entry() equals entry under ordinal, case-sensitive comparison. It
	/// applies no validator, so a text still matches even if that type was filtered out of the
	/// menu; unknown text gives AMMO_TYPE.None.
	/// </summary>
	public static AMMO_TYPE get_by_menu_entry(string entry)
	{
		foreach (KeyValuePair<AMMO_TYPE, ammo_info_t> ammo_info in ammo_infos)
		{
			if (ammo_info.Value.get_menu_entry() == entry)
			{
				return ammo_info.Value.ammo_type;
			}
		}
		return AMMO_TYPE.None;
	}

	/// <summary>
	/// Turns the enum identifier text of a listed type, such as "_45_ACP", into its AMMO_TYPE. Only
	/// keys present in ammo_infos are recognised, and t must not be null because Trim is called on
	/// it.
	/// </summary>
	public static AMMO_TYPE parse_type(string t)
	{
		// The reverse index is built on the first call and reused by later ones. ammo_infos is
		// already complete by then, so the index covers every record. dict.Add would throw if two
		// keys ever produced the same ToString text.
		if (dict == null)
		{
			dict = new Dictionary<string, AMMO_TYPE>();
			foreach (KeyValuePair<AMMO_TYPE, ammo_info_t> ammo_info in ammo_infos)
			{
				dict.Add(ammo_info.Key.ToString(), ammo_info.Key);
			}
		}
		// On a miss, TryGetValue sets value to default(AMMO_TYPE), the enum member whose
		// underlying value is zero, and that is what the caller receives.
		AMMO_TYPE value = AMMO_TYPE.None;
		// The input is trimmed first but matched case-sensitively by the default string comparer.
		// For example, "  _45_ACP " finds AMMO_TYPE._45_ACP, while "_45_acp" and "45_ACP" miss.
		dict.TryGetValue(t.Trim(), out value);
		return value;
	}
}
