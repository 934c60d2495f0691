/*
 * Builds one drop slot with two item entries and a parameter, changes one entry through Update,
 * and prints them all.
 */
using System;
using Sellerix.Probability.DAL.Models;

var slot = new BaseItemSlot(1001, 1, 2, "1");
// Each entry copies the slot's item id and slot number and also keeps the slot object, which the
// loop reads back.
var sword = new BaseItemProbability(slot.DropedBaseItemId, slot.Slot, 2001, "1", 0.1, slot);
var coins = new BaseItemProbability(slot.DropedBaseItemId, slot.Slot, 2002, "50", 0.9, slot);
coins.Update(value: "75", probability: 0.85);
var parameter = new CustomParameter(1, "drop-rate x2", DateTime.UtcNow);

Console.WriteLine($"Slot: item {slot.DropedBaseItemId}, slot {slot.Slot}, count {slot.Count}, limit {slot.DropSlotLimit}");
foreach (var probability in new[] { sword, coins })
{
    Console.WriteLine($"Probability: item {probability.BaseItemId} from slot {probability.BaseItemSlot.Slot}, value {probability.Value}, probability {probability.Probability}");
}
Console.WriteLine($"Parameter {parameter.Id}: {parameter.Value}, changed at {parameter.ChangedAt:u}");
