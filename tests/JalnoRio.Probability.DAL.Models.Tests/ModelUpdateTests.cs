/*
 * Checks that each model's Update method overwrites only the arguments it is given and leaves all
 * other fields, including key fields, as they were.
 */
using System;
using Sellerix.Probability.DAL.Models;
using Xunit;

namespace JalnoRio.Probability.DAL.Models.Tests
{
    public class ModelUpdateTests
    {
        [Fact]
        public void BaseItemSlotUpdateChangesGivenFieldsAndKeepsNullOnes()
        {
            var slot = new BaseItemSlot(100, 2, 3, "limit-a");

            // Only the count is passed, so the limit from the constructor must survive.
            slot.Update(count: 5);
            Assert.Equal(5, slot.Count);
            Assert.Equal("limit-a", slot.DropSlotLimit);

            // This call passes only the limit; the count from the previous call and the
            // constructor's keys must stay.
            slot.Update(dropSlotLimit: "limit-b");
            Assert.Equal(5, slot.Count);
            Assert.Equal("limit-b", slot.DropSlotLimit);
            Assert.Equal(100, slot.DropedBaseItemId);
            Assert.Equal((short)2, slot.Slot);
        }

        [Fact]
        public void BaseItemProbabilityUpdateChangesGivenFieldsAndKeepsNullOnes()
        {
            var slot = new BaseItemSlot(100, 2);
            var probability = new BaseItemProbability(100, 2, 7, "1", 0.25, slot);
            var otherSlot = new BaseItemSlot(100, 3);

            // Value is left out and must stay "1"; the slot is swapped for another instance,
            // checked by reference with Assert.Same.
            probability.Update(baseItemId: 8, probability: 0.5, baseItemSlot: otherSlot);

            Assert.Equal(100, probability.DropedBaseItemId);
            Assert.Equal((short)2, probability.Slot);
            Assert.Equal(8, probability.BaseItemId);
            Assert.Equal("1", probability.Value);
            Assert.Equal(0.5, probability.Probability);
            Assert.Same(otherSlot, probability.BaseItemSlot);
        }

        [Fact]
        public void CustomParameterUpdateChangesGivenFieldsAndKeepsNullOnes()
        {
            var changedAt = new DateTime(2026, 12, 1, 10, 0, 0, DateTimeKind.Utc);
            var parameter = new CustomParameter(1, "old", changedAt);

            // ChangedAt is not moved by Update; it must still equal the fixed timestamp given to
            // the constructor.
            parameter.Update("new");

            Assert.Equal((byte)1, parameter.Id);
            Assert.Equal("new", parameter.Value);
            Assert.Equal(changedAt, parameter.ChangedAt);
        }
    }
}
