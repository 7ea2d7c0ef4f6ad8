/*
 * UniqueDictionary maps keys to values one to one, with lookup and removal from either side.
 * Adding a pair that already exists is accepted. A key or a value that is already paired with
 * something else is refused.
 */
using System;
using Xunit;
using ZennoRen;

namespace Backend.Tests.ZennoRen
{
    /// <summary>
    /// The one-to-one maps Sketchup keeps between suids, host entities and their wrappers.
    /// </summary>
    public class UniqueDictionaryTests
    {
        [Fact]
        public void RepeatedPairIsAcceptedAndAnyOtherPairingRefused()
        {
            var map = new UniqueDictionary<Guid, object>();
            Guid suid = Guid.NewGuid();
            object entity = new object();
            map.Add(suid, entity);
            // Adding the same pair a second time does not throw.
            map.Add(suid, entity);

            // Either side already bound to a different partner raises ArgumentException.
            Assert.Throws<ArgumentException>(() => map.Add(suid, new object()));
            Assert.Throws<ArgumentException>(() => map.Add(Guid.NewGuid(), entity));
            Assert.Same(entity, map.GetValueForKey(suid));
            Assert.Equal(suid, map.GetKeyForValue(entity));
        }

        [Fact]
        public void RemovingEitherSideRemovesThePair()
        {
            var map = new UniqueDictionary<object, string>();
            object a = new object(), b = new object();
            map.Add(a, "a");
            map.Add(b, "b");
            // Removing a pair by its value or by its key frees both sides, so b can then be paired
            // with "a".
            map.RemoveByValue("a");
            map.RemoveByKey(b);
            Assert.False(map.ContainsKey(a));
            Assert.False(map.ContainsValue("b"));
            map.Add(b, "a");
            Assert.Same(b, map.GetKeyForValue("a"));
        }
    }
}
