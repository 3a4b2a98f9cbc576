// Plain stand-ins for the game, Unity and the two mods this code builds on; none can be had here.
using System.Collections.Generic;
using UnityEngine;

public class StatusEffect { public string IdentifierName; }
public class StatusEffectManager : List<string> { public bool HasStatusEffect(string name) => Contains(name); }
public class Character { public StatusEffectManager StatusEffectMngr; public Vector3 CenterPosition; public bool Enemy; public bool IsAlly(Character other) => other.Enemy == Enemy; }
/// <summary>
/// Ignores center and range: every listed character counts as nearby.
/// </summary>
public class CharacterManager : List<Character> { public static CharacterManager Instance = new(); public void FindCharactersInRange(Vector3 center, float range, ref List<Character> found) => found.AddRange(this); }
public class Weapon { public Character OwnerCharacter; }
public class DamageList : List<DamageType> { }
public record DamageType(DamageType.Types Type, float Damage) { public enum Types { Physical, Holy } }
namespace UnityEngine { public struct Vector3 { } public class MonoBehaviour { } }
namespace HolyDamageManager { public class HolyDamageManager { public static DamageType.Types GetDamageType() => DamageType.Types.Holy; } }
namespace CustomWeaponBehaviour { public class CustomBehaviourFormulas { public static void PostAmplifyWeaponDamage(ref Weapon _weapon, ref DamageList _damageList) { } } }
