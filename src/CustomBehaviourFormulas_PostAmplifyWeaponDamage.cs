/*
 * Runs after the game's weapon damage amplification and adds a flat 10 of holy damage to the
 * weapon's damage list. It does so when the weapon's owner has the aura of smiting status, or when
 * an ally within 10 units has it. Weapons without an owner are left unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using CustomWeaponBehaviour;
using HarmonyLib;
using HolyDamageManager;
using UnityEngine;

namespace Crusader
{
    [HarmonyPatch(typeof(CustomBehaviourFormulas), "PostAmplifyWeaponDamage")]
    public class CustomBehaviourFormulas_PostAmplifyWeaponDamage
    {
        [HarmonyPostfix]
        public static void Postfix(ref Weapon _weapon, ref DamageList _damageList)
        {
            var character = _weapon.OwnerCharacter;
            if (character != null)
            {
                // A missing status manager counts as having no aura. The nearby search runs only
                // when the owner itself lacks the aura.
                bool hasAura = character.StatusEffectMngr?.HasStatusEffect(Crusader.Instance.auraOfSmitingEffectInstance.IdentifierName) ?? false;
                if (!hasAura)
                {
                    var nearbyCompanions = new List<Character>();
                    CharacterManager.Instance.FindCharactersInRange(character
                        .CenterPosition, 10f, ref nearbyCompanions);
                    // The comparison with true treats an ally that has no status manager as
                    // lacking the aura.
                    hasAura = nearbyCompanions.FirstOrDefault(c =>
                            c.IsAlly(character) && c.StatusEffectMngr?.HasStatusEffect(Crusader.Instance
                                .auraOfSmitingEffectInstance.IdentifierName) == true) != null;
                }

                if (hasAura)
                {
                    // The bonus is a fixed 10 and does not grow with the weapon's own damage.
                    _damageList.Add(new DamageType(HolyDamageManager.HolyDamageManager.GetDamageType(), 10));
                }
            }
        }
    }
}
