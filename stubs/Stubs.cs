// Stand-ins for Unity, BepInEx and Valheim: what RepairKey calls.
namespace UnityEngine
{
    public enum KeyCode { B, V }

    public static class Input
    {
        public static KeyCode keyDown;
        /// <summary>
        /// True on every call while keyDown matches, unlike Unity, where it holds only for the
        /// frame of the press.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) => key == keyDown;
    }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BaseUnityPlugin
    {
        protected Configuration.ConfigFile Config = new();
        protected ManualLogSource Logger = new();
    }

    public class ManualLogSource
    {
        public void LogInfo(object data) => Console.WriteLine(data);
        public void LogWarning(object data) => Console.WriteLine(data);
    }
}

namespace BepInEx.Configuration
{
    public class ConfigEntry<T>
    {
        public T Value;
    }

    public class ConfigFile
    {
        /// <summary>
        /// Always returns the given default, where BepInEx would load any value saved in the config
        /// file.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T value, string description) => new() { Value = value };
    }
}

public class Piece
{
    public bool m_repairPiece;
}

public class PieceTable
{
    public List<Piece> m_availablePieces = [];
}

public class ItemDrop
{
    public class ItemData
    {
        public SharedData m_shared = new();
        public bool m_equipped;
    }
    public class SharedData
    {
        public string m_name;
        public PieceTable m_buildPieces;
    }
}

public class Inventory : List<ItemDrop.ItemData>
{
    public ItemDrop.ItemData GetItem(string name, int quality, bool isPrefabName) => Find(item => item.m_shared.m_name == name);
}

public class Player
{
    public static Player m_localPlayer;
    public Inventory m_inventory = [];
    public Piece m_selectedPiece;
    public Inventory GetInventory() => m_inventory;
    public bool IsItemEquiped(ItemDrop.ItemData item) => item.m_equipped;
    public bool SetSelectedPiece(Piece piece) => m_selectedPiece != (m_selectedPiece = piece);
}
