/*
 * Checks CPretender's cost arithmetic for type 109. Each pretender is built through Costed, which
 * sets all paths and scales and runs GetPretCost before any cost is read. Further tests pin the
 * raw-to-signed scale mapping, per-instance state, and the exception for an unknown type.
 */
using System;
using Xunit;

namespace PretenderEditor.Tests
{
    public class CPretenderTests
    {
        // Type 109 starts with Water 2, costs 100, pays 50 for a new path and starts at dominion 4.
        private const int Dagon = 109;

        /// <summary>
        /// Paths go in as eMagicSkill 0–7 and scales as raw bytes, so the scale cases reach the
        /// cost through the mapping SetScales_MapsRawValues pins.
        /// </summary>
        private static CPretender Costed(int type, int dominion, int[] paths, int[] rawScales)
        {
            CPretender pretender = new CPretender();
            pretender.Type = type;
            pretender.Dominion = dominion;
            for (int j = 0; j < 8; j++)
                pretender.ChangePath((eMagicSkill)j, paths[j]);
            for (int j = 0; j < 6; j++)
                pretender.SetScales(j, rawScales[j]);
            pretender.GetPretCost();
            return pretender;
        }

        [Fact]
        public void PathRaisedAboveStart_CostsEightTimesEachStep()
        {
            // Water 5 against a start of 2 is three steps, 24+16+8 = 48, and TotalCost adds the
            // base 100 for 148.
            CPretender p = Costed(Dagon, 4, new[] { 0, 0, 5, 0, 0, 0, 0, 0 }, new int[6]);
            Assert.Equal(24 + 16 + 8, p.MagicCost);
            Assert.Equal(100 + 48, p.TotalCost);
        }

        [Fact]
        public void TwoPretenders_KeepTheirOwnPathsAndScales()
        {
            CPretender first = Costed(Dagon, 4, new[] { 0, 0, 5, 0, 0, 0, 0, 0 }, new int[6]);
            // This second pretender is built and dropped; recomputing the first must still give
            // its own 48 and zero scale cost.
            Costed(Dagon, 4, new[] { 0, 0, 2, 0, 0, 0, 0, 0 }, new[] { 255, 0, 0, 0, 0, 0 });
            first.GetPretCost();
            Assert.Equal(48, first.MagicCost);
            Assert.Equal(0, first.ScaleCost);
        }

        [Theory]
        [InlineData(1, 50)]
        [InlineData(3, 50 + 24 + 16)]
        public void NewPath_CostsNewPathCostPlusStepsAboveOne(int fire, int expected)
        {
            // Fire 1 costs only the 50 for a new path; Fire 3 adds 24+16, giving 90.
            CPretender p = Costed(Dagon, 4, new[] { fire, 0, 2, 0, 0, 0, 0, 0 }, new int[6]);
            Assert.Equal(expected, p.MagicCost);
        }

        [Theory]
        [InlineData(7, 21 + 14 + 7)]
        [InlineData(4, 0)]
        [InlineData(1, 0)]
        public void Dominion_CostsOnlyAboveStart(int dominion, int expected)
        {
            // From the start of 4, dominion 7 costs 21+14+7 = 42; 4 and 1 both cost 0.
            CPretender p = Costed(Dagon, dominion, new[] { 0, 0, 2, 0, 0, 0, 0, 0 }, new int[6]);
            Assert.Equal(expected, p.DomCost);
        }

        [Theory]
        [InlineData(2, 254, -80)]
        [InlineData(2, 2, -80)]
        [InlineData(0, 255, 40)]
        [InlineData(4, 1, -40)]
        public void Scales_HeatLowersBothWaysOthersAdd(int scale, int raw, int expected)
        {
            int[] rawScales = new int[6];
            rawScales[scale] = raw;
            // Raw 254 and 2 on index 2 both take off 80; index 0 at raw 255 adds 40 and index 4 at
            // raw 1 takes off 40.
            CPretender p = Costed(Dagon, 4, new[] { 0, 0, 2, 0, 0, 0, 0, 0 }, rawScales);
            Assert.Equal(expected, p.ScaleCost);
        }

        [Fact]
        public void SetScales_MapsRawValues()
        {
            CPretender p = new CPretender();
            int[] raw = { 255, 254, 253, 1, 2, 3 };
            for (int j = 0; j < 6; j++)
                p.SetScales(j, raw[j]);
            Assert.Equal(new[] { 1, 2, 3, -1, -2, -3 }, p.Scales);
            // Any raw value outside 1–3 and 253–255, such as 100, becomes 0.
            p.SetScales(0, 100);
            Assert.Equal(0, p.Scales[0]);
        }

        [Fact]
        public void TypeNotInTable_Throws()
        {
            CPretender p = new CPretender();
            p.Type = 1;
            Assert.Throws<IndexOutOfRangeException>(() => p.GetPretCost());
            Assert.Throws<IndexOutOfRangeException>(() => p.GetTypeName());
        }
    }
}
