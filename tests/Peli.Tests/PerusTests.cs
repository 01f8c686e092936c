/*
 * Checks the small shared helpers: the dice-code range test and sum, clock text counted from play
 * steps, and the names of the running season.
 */
using Xunit;
using Yleisfunktiot;

namespace Peli.Tests
{
    public class PerusTests
    {
        [Fact]
        public void InrangeReadsCodeAsUpperLimitAndZeroRedAsAny()
        {
            // With limit {3,3,0}, {2,12,6} passes because its first die is already below 3.
            // {3,3,6} passes because a red limit of 0 accepts any red die. {3,4,1} fails on the
            // second die.
            int[] Raja = { 3, 3, 0 };
            Assert.True(KoodiMuunnokset.Inrange(Raja, new[] { 2, 12, 6 }));
            Assert.True(KoodiMuunnokset.Inrange(Raja, new[] { 3, 3, 6 }));
            Assert.False(KoodiMuunnokset.Inrange(Raja, new[] { 3, 4, 1 }));
            Assert.False(KoodiMuunnokset.Inrange(new[] { 0, 0, 0 }, new[] { 1, 2, 1 }));
        }

        [Fact]
        public void InrangeComparesRedDieOnlyOnTheLimitItself()
        {
            int[] Raja = { 4, 7, 2 };
            Assert.True(KoodiMuunnokset.Inrange(Raja, new[] { 4, 7, 2 }));
            Assert.False(KoodiMuunnokset.Inrange(Raja, new[] { 4, 7, 3 }));
            Assert.True(KoodiMuunnokset.Inrange(Raja, new[] { 4, 6, 6 }));
        }

        [Fact]
        public void SumAddsEveryEntry()
        {
            Assert.Equal(9, KoodiMuunnokset.Sum(new[] { 2, 0, 3, 4 }));
        }

        [Fact]
        public void AikaShowsPlayedOrRemainingTimeOfSteps()
        {
            // One step is 24 seconds: 50 steps give 20:00, 1.5 steps 0:36 and 140 steps 56:00.
            // With true, one step is counted down from 20:00 to 19:36.
            Assert.Equal("20:00", new Aika(50, false).Teksti());
            Assert.Equal("0:36", new Aika(1.5M, false).Teksti());
            Assert.Equal("56:00", new Aika(140).Teksti());
            Assert.Equal("19:36", new Aika(1, true).Teksti());
        }

        [Fact]
        public void KausiVuosiNamesTheRunningSeason()
        {
            Assert.Equal("2026-2027", KausiVuosi.VuosiRange());
            Assert.Equal(KausiVuosi.Vuosi1() + 1, KausiVuosi.Vuosi2());
            Assert.Equal("26", KausiVuosi.Vuosi1S());
            Assert.Equal("27", KausiVuosi.Vuosi2S());
        }
    }
}
