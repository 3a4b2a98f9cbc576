/*
 * Enables the mod, gives the weapon's owner the aura, runs 25 physical damage through the patched
 * amplify step and prints each resulting entry.
 */
#:project src
#:property PublishAot=false
using System;
using CustomWeaponBehaviour;

var mod = new Crusader.Crusader();
mod.Awake();
var weapon = new Weapon { OwnerCharacter = new Character { StatusEffectMngr = [mod.auraOfSmitingEffectInstance.IdentifierName] } };
var damage = new DamageList { new DamageType(DamageType.Types.Physical, 25) };
CustomBehaviourFormulas.PostAmplifyWeaponDamage(ref weapon, ref damage);
foreach (var entry in damage) Console.WriteLine(entry);
