/*
 * Builds a local player with one equipped hammer whose build pieces include a repair piece, calls
 * the plugin's private Awake through reflection, then runs Update once for each command-line key.
 */
using System.Reflection;
using RepairKey;
using UnityEngine;

ItemDrop.ItemData hammer = new() { m_equipped = true, m_shared = { m_name = "$item_hammer", m_buildPieces = new() { m_availablePieces = [new() { m_repairPiece = true }] } } };
Player.m_localPlayer = new() { m_inventory = [hammer] };
RepairKeyPlugin plugin = new();
void Call(string method) => plugin.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plugin, null);
Call("Awake");
foreach (string key in args)
{
    Input.keyDown = Enum.Parse<KeyCode>(key);
    Call("Update");
}
