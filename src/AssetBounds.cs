public partial class AssetBounds {

	public const int Constant13161 = 13161;
	public const int Constant749 = 749;
	public const int Constant2488 = 2488;
	public const int Constant5 = 5;
	public const int Constant2401 = 2401;

	/// <summary>
	/// Returns the name of the monster zone asset bundle
	/// </summary>
	/// <returns>The o g name.</returns>
	public static string GetMonsterZoneBundleName() {
		return Decode("");
	}

	/// <summary>
	/// Returns the name of the character selection asset bundle
	/// </summary>
	/// <returns>The character selection bundle name.</returns>
	public static string GetCharacterSelectionBundleName() {
		return Decode("");
	}

	/// <summary>
	/// Returns the name of the asset bundle containing all the cosmetics items
	/// </summary>
	/// <returns>The inventory cosmetics bundle name.</returns>
	public static string GetInventoryCosmeticsBundleName() {
		return Decode("");
	}

	/// <summary>
	/// Returns the name of the neutral ground asset bundle
	/// </summary>
	/// <returns>The neutral ground bundle name.</returns>
	public static string GetNeutralGroundBundleName() {
		return Decode("");
	}

	/// <summary>
	/// Returns the name of the map asset bundle
	/// </summary>
	/// <returns>The map bundle name.</returns>
	public static string GetMapBundleName() {
		return Decode("");
	}

	/// <summary>
	/// Returns the name of the dragon bundle
	/// </summary>
	/// <returns>The dragon bundle name.</returns>
	public static string GetDragonBundleName() {
		return Decode("");
	}

	/// <summary>
	/// Returns the name of the prefabs bundle
	/// </summary>
	/// <returns>The prefabs bundle name.</returns>
	public static string GetPrefabsBundleName() {
		return Decode("");
	}

	/// <summary>
	/// Returns the name of the equipment icons bundle
	/// </summary>
	/// <returns>The equipment icons bundle name.</returns>
	public static string GetEquipmentIconsBundleName() {
		return Decode("");
	}

	/// <summary>
	/// Returns the name of the items bundle
	/// </summary>
	/// <returns>The items bundle name.</returns>
	public static string GetItemsBundleName() {
		return Decode("");
	}

	public float 插灦肎鹐険責骉寶;
	public float 罷辚閲珩疀瀻叇漭;

	/// <summary>
	/// Returns the name of the durability bundle
	/// </summary>
	/// <returns>The durability bundle name.</returns>
	public static string GetDurabilityBundleName() {
		return Decode("");
	}

	/// <summary>
	/// Returns the name of the weapons and armor bundle
	/// </summary>
	/// <returns>The weapons and armor bundle name.</returns>
	public static string GetWeaponsAndArmorBundleName() {
		return Decode("");
	}

	/// <summary>
	/// Returns the name of the equipment bundle
	/// </summary>
	/// <returns>The equipment bundle name.</returns>
	public static string GetEquipmentBundleName() {
		return Decode("");
	}

	/// <summary>
	/// Returns the name of the pets bundle
	/// </summary>
	/// <returns>The pets bundle name.</returns>
	public static string GetPetsBundleName() {
		return Decode("");
	}

	public UnityEngine.Vector3 Max = UnityEngine.Vector3.zero;
	public UnityEngine.Vector3 鎯锼颌姸禺窑冿鳱 = UnityEngine.Vector3.zero;
	public UnityEngine.Vector3 Min = UnityEngine.Vector3.zero;

	/// <summary>
	/// Initializes a new instance of the <see cref="AssetBounds"/> class.
	/// </summary>
	public AssetBounds() {
		Min = new UnityEngine.Vector3(1e+38f, 1e+38f, 1e+38f);
		Max = new UnityEngine.Vector3(-1e+38f, -1e+38f, -1e+38f);
	}

	/// <summary>
	/// Gets the near to far vector 
	/// </summary>
	/// <returns>The near to far vector.</returns>
	public UnityEngine.Vector3 GetNearToFar() {
		return Max - Min;
	}

	/// <summary>
	/// Returns the name of the graphic Open GL API
	/// </summary>
	/// <returns>The plaftorm name.</returns>
	public static string GetGraphicsApiName() {
		return Decode("");
	}

	/// <summary>
	/// Expand to encompass a serie of vector 
	/// </summary>
	/// <param name="point">Represents a serie of Vector to encompass.</param>
	public void Encapsulate(UnityEngine.Vector3 point) {
		if (point.x < Min.x)
			Min.x = point.x;
		if (point.x > Max.x)
			Max.x = point.x;

		if (point.y < Min.y)
			Min.y = point.y;
		if (point.y > Max.y)
			Max.y = point.y;

		if (point.z < Min.z)
			Min.z = point.z;
		if (point.z > Max.z)
			Max.z = point.z;
	}

	/// <summary>
	/// Returns the name of the bundle used for the quetes images
	/// </summary>
	/// <returns>The quete image bundle name.</returns>
	public static string GetQuestImageBundleName() {
		return Decode("");
	}

	/// <summary>
	/// Returns the name of the pets food bundle
	/// </summary>
	/// <returns>The pets food bundle name.</returns>
	public static string GetPetsFoodBundleName() {
		return Decode("");
	}

	/// <summary>
	/// Returns the name of the crafting and blacksmith bundle
	/// </summary>
	/// <returns>The crafting bundle name.</returns>
	public static string GetCraftingBundleName() {
		return Decode("");
	}

	/// <summary>
	/// Returns the name of the houses bundle
	/// </summary>
	/// <returns>The houses bundle name.</returns>
	public static string GetHousesBundleName() {
		return Decode("");
	}

	/// <summary>
    /// Calculate the aggregate boundaries 
    /// </summary>
	public void 蘤瑑菋劧萩輟鞧圁() {
		float x = (Min.x + Max.x) * 0.5f;
		float y = (Min.y + Max.y) * 0.5f;
		float z = (Min.z + Max.z) * 0.5f;
		鎯锼颌姸禺窑冿鳱 = new UnityEngine.Vector3(x, y, z);

		罷辚閲珩疀瀻叇漭 = 0.5f * UnityEngine.Vector3.Distance(Min, Max);

		插灦肎鹐険責骉寶 = 0.5f * UnityEngine.Vector3.Distance(new UnityEngine.Vector2(Min.x, Min.z)
            , new UnityEngine.Vector2(Max.x, Max.z));
	}

	public static string Decode(string encoded) {
		string key = @"֮˛ݕ϶ϙՋ؏ϰѡͣϨӅ̭խћۮϹˮ־ҿϐбʢӎѹȗͯԥͮԒͼҪϸ˦ӵβަϗėښӁʞφϢ؝ț܊˷ѣ˱ף˨Ǫԏ̕Ћߜϴә˦ŊԷޓзۍӧѫΞˏܮϦǛپϣ֦ɘאʀыˤΝؤծݘֹƥͲμما̷ґҧצǧʇΙނӲڸՌ֍˺Ӯͤם";
		char[] result = new char[encoded.Length];
		for (int i = 0; i < encoded.Length; i++) {
			char ch = (char)(encoded[i] ^ key[i % key.Length]);
			result[i] = ch;
		}

		return new string(result);
	}

	/// <summary>
	/// Scale
	/// </summary>
	/// <param name="ratio">Represents the ratio scale.</param>
	public void Scale(float ratio) {
		Min *= ratio;
		Max *= ratio;
		蘤瑑菋劧萩輟鞧圁();
	}

	/// <summary>
	/// Returns the name of the shaders caches
	/// </summary>
	/// <returns>The shader cache name.</returns>
	public static string GetShaderCacheName() {
		return Decode("");
	}

	/// <summary>
	/// Returns the name of the scene
	/// </summary>
	/// <returns>The scene name.</returns>
	public static string GetSceneName() {
		return Decode("");
	}

	/// <summary>
	/// Returns the name of the sound bundle
	/// </summary>
	/// <returns>The sound bundle name.</returns>
	public static string GetSoundBundleName() {
		return Decode("");
	}

	/// <summary>
	/// Returns the name of the town bundle
	/// </summary>
	/// <returns>The town name.</returns>
	public static string GetTownBundleName() {
		return Decode("");
	}
	public UnityEngine.Vector3 GetCenter() {
		return (Min + Max) * 0.5f;
	}
}
