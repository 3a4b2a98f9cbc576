/*
 * Keeps one mod instance with its aura effect; Awake stores Instance and applies this assembly's
 * Harmony patches, so it must run before either is used.
 */
using HarmonyLib;
using UnityEngine;

namespace Crusader
{
    public class Crusader : MonoBehaviour
    {
        public static Crusader Instance;

        public StatusEffect auraOfSmitingEffectInstance = new() { IdentifierName = "Aura of Smiting" };

        public void Awake()
        {
            Instance = this;
            new Harmony("Crusader").PatchAll();
        }
    }
}
