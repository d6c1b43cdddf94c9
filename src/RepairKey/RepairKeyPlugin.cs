/*
 * Lets a configurable key switch an equipped hammer to its repair piece. Awake binds the key
 * setting, and Update checks each frame for a press. It acts only when there is a local player who
 * has the hammer equipped, and it then selects the first piece in the hammer's piece table that is
 * flagged as a repair piece.
 */
using BepInEx;
using BepInEx.Configuration;
using UnityEngine;

namespace RepairKey
{
    [BepInPlugin("talberel.repairkey", "RepairKey", "0.1.0")]
    public class RepairKeyPlugin : BaseUnityPlugin
    {
        private ConfigEntry<KeyCode> repairKey;

        private void Awake()
        {
            // Update reads repairKey.Value on every frame rather than caching it; the default key
            // is B.
            repairKey = Config.Bind("Keyboard", "RepairToggle", KeyCode.B, "Key used to toggle the hammer's repair mode.");
        }

        private void Update()
        {
            Player player = Player.m_localPlayer;
            if (player == null) { return; }

            // GetKeyDown is true only on the frame the key goes down, so holding the key triggers
            // one selection.
            if (!Input.GetKeyDown(repairKey.Value)) {
                return;
            }

            if (player.GetInventory() == null) { return; }

            ItemDrop.ItemData hammer = player.GetInventory().GetItem("$item_hammer", -1, false);
            if (hammer == null || !player.IsItemEquiped(hammer)) {
                return;
            }

            if (hammer.m_shared == null) { return; }

            PieceTable pieceTable = hammer.m_shared.m_buildPieces;
            if (pieceTable == null) {
                Logger.LogWarning("Hammer has no PieceTable.");
                return;
            }

            // The first flagged piece wins, and the early return means the warning below logs only
            // when no piece is flagged.
            foreach (Piece piece in pieceTable.m_availablePieces) {
                if (piece != null && piece.m_repairPiece)
                {
                    bool changed = player.SetSelectedPiece(piece);
                    Logger.LogInfo("Repair selected: " + changed);
                    return;
                }
            }

            Logger.LogWarning("Repair piece not found.");
        }
    }
}
