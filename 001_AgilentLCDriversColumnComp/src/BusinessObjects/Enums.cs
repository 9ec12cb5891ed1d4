/*
 * Declares the value sets for column compartment valves: two position enums that count positions
 * from zero, so ValvePos_1 is 0, and a list of supported valve hardware kinds.
 */
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Values 0 through 30 stand for positions 1 through 31, always one below the number in the
    /// name; for example, ValvePos_5 is 4.
    /// </summary>
    public enum ColumnValvePositionEnum
    {
        ValvePos_1 = 0,
        ValvePos_2 = 1,
        ValvePos_3 = 2,
        ValvePos_4 = 3,
        ValvePos_5 = 4,
        ValvePos_6 = 5,
        ValvePos_7 = 6,
        ValvePos_8 = 7,
        ValvePos_9 = 8,
        ValvePos_10 = 9,
        ValvePos_11 = 10,
        ValvePos_12 = 11,
        ValvePos_13 = 12,
        ValvePos_14 = 13,
        ValvePos_15 = 14,
        ValvePos_16 = 15,
        ValvePos_17 = 16,
        ValvePos_18 = 17,
        ValvePos_19 = 18,
        ValvePos_20 = 19,
        ValvePos_21 = 20,
        ValvePos_22 = 21,
        ValvePos_23 = 22,
        ValvePos_24 = 23,
        ValvePos_25 = 24,
        ValvePos_26 = 25,
        ValvePos_27 = 26,
        ValvePos_28 = 27,
        ValvePos_29 = 28,
        ValvePos_30 = 29,
        ValvePos_31 = 30,
        /// <summary>
        /// These two entries come after the 31 numbered positions, at 31 and 32, and are not
        /// numbered positions.
        /// </summary>
        ValvePos_UseCurrent = 31,
        ValvePos_NextAfterRun = 32
    }

    /// <summary>
    /// Matches ColumnValvePositionEnum for values 0 to 30, but 31 is ValvePos_Next and there is no
    /// 32. Converting between the two enums by integer value therefore turns ValvePos_Next into
    /// ValvePos_UseCurrent.
    /// </summary>
    public enum ColumnValvePositionTTEnum
    {
        ValvePos_1 = 0,
        ValvePos_2 = 1,
        ValvePos_3 = 2,
        ValvePos_4 = 3,
        ValvePos_5 = 4,
        ValvePos_6 = 5,
        ValvePos_7 = 6,
        ValvePos_8 = 7,
        ValvePos_9 = 8,
        ValvePos_10 = 9,
        ValvePos_11 = 10,
        ValvePos_12 = 11,
        ValvePos_13 = 12,
        ValvePos_14 = 13,
        ValvePos_15 = 14,
        ValvePos_16 = 15,
        ValvePos_17 = 16,
        ValvePos_18 = 17,
        ValvePos_19 = 18,
        ValvePos_20 = 19,
        ValvePos_21 = 20,
        ValvePos_22 = 21,
        ValvePos_23 = 22,
        ValvePos_24 = 23,
        ValvePos_25 = 24,
        ValvePos_26 = 25,
        ValvePos_27 = 26,
        ValvePos_28 = 27,
        ValvePos_29 = 28,
        ValvePos_30 = 29,
        ValvePos_31 = 30,
        ValvePos_Next = 31,
    }

    /// <summary>
    /// Supported valve hardware, named by port count, number of positions and pressure rating.
    /// GenericValve takes 0xd; the valves added later follow it, in the serializer enum's order.
    /// </summary>
    public enum ValveVersionEnum
    {
        /// <summary>
        /// The values run without gaps from 0x0 to 0x14, giving 21 members, so the hex value is
        /// also each member's index in declaration order.
        /// </summary>
        Item6Port2Positions = 0x0,
        Item6Port2Positions1200Bar = 0x1,
        Item6Port2PositionsBioInert600Bar = 0x2,
        Item10Port2Positions = 0x3,
        Item10Port2PositionsBioInert600Bar = 0x4,
        Item10Port2Positions1200Bar = 0x5,
        Item10Port2PositionsMicro1200Bar = 0x6,
        Item9Port8Positions = 0x7,
        Item9Port8Positions400Bar = 0x8,
        Item9Port8Positions1200Bar = 0x9,
        Item14Port6Positions600Bar = 0xa,
        Item14Port6Positions1200Bar = 0xb,
        Item14Port6PositionsBioInert600Bar = 0xc,
        GenericValve = 0xd,
        Item13Port12Positions200Bar = 0xe,
        Item13Port12PositionsBioInert200Bar = 0xf,
        Item10Port4PositionsBioInert600Bar = 0x10,
        Item9Port8PositionsBioInert600Bar = 0x11,
        Item6Port2PositionsMicro600Bar = 0x12,
        Item8Port2Positions600Bar = 0x13,
        Item8Port2Positions1200Bar = 0x14
    }
}
