/*
 * Checks four cases on an empty damage list: one Holy 10 entry must appear when the wielder or an
 * allied nearby character carries the aura, and none otherwise; a mismatch throws naming the case.
 */
#:project ../src
#:property PublishAot=false
using System;
using System.Linq;
using CustomWeaponBehaviour;

new Crusader.Crusader().Awake();
Character Carrier() => new() { StatusEffectMngr = [Crusader.Crusader.Instance.auraOfSmitingEffectInstance.IdentifierName] };
var passed = 0;
void Check(bool holy, Character? wielder, params Character[] nearby)
{
    // The stub's range search returns this whole list, whatever the range.
    CharacterManager.Instance = [.. nearby];
    var weapon = new Weapon { OwnerCharacter = wielder };
    var damage = new DamageList();
    CustomBehaviourFormulas.PostAmplifyWeaponDamage(ref weapon, ref damage);
    DamageType[] expected = holy ? [new DamageType(DamageType.Types.Holy, 10)] : [];
    if (!damage.SequenceEqual(expected)) throw new Exception($"case {passed + 1}");
    passed++;
}

Check(true, Carrier());
// Two nearby carriers still yield a single entry.
Check(true, new Character(), new Character(), Carrier(), Carrier());
Check(false, new Character { Enemy = true }, Carrier());
Check(false, null, Carrier());
Console.WriteLine($"{passed} passed, 0 failed");
