/*
 * Keeps sixty-one Slot values as public static fields of one static class, so every part of the
 * program reads and replaces the same shared set. None has an initializer here, so each field
 * holds the default value of Slot until it is assigned.
 */
namespace App.Slots
{
    internal static partial class SlotHolder
    {
        /// <summary>
        /// These fields are not readonly, so any code that can reach them may reassign them at any
        /// time. Access is by name only: the digits are part of each identifier, not an index, so
        /// there is no loop or lookup by number over them.
        /// </summary>
        public static Slot Slot01;
        public static Slot Slot02;
        public static Slot Slot03;
        public static Slot Slot04;
        public static Slot Slot05;
        public static Slot Slot06;
        public static Slot Slot07;
        public static Slot Slot08;
        public static Slot Slot09;
        public static Slot Slot10;
        public static Slot Slot11;
        public static Slot Slot12;
        public static Slot Slot13;
        public static Slot Slot14;
        public static Slot Slot15;
        public static Slot Slot16;
        public static Slot Slot17;
        public static Slot Slot18;
        public static Slot Slot19;
        public static Slot Slot20;
        public static Slot Slot21;
        public static Slot Slot22;
        public static Slot Slot23;
        public static Slot Slot24;
        public static Slot Slot25;
        public static Slot Slot26;
        public static Slot Slot27;
        public static Slot Slot28;
        public static Slot Slot29;
        public static Slot Slot30;
        public static Slot Slot31;
        public static Slot Slot32;
        public static Slot Slot33;
        public static Slot Slot34;
        public static Slot Slot35;
        public static Slot Slot36;
        public static Slot Slot37;
        public static Slot Slot38;
        public static Slot Slot39;
        public static Slot Slot40;
        public static Slot Slot41;
        public static Slot Slot42;
        public static Slot Slot43;
        public static Slot Slot44;
        public static Slot Slot45;
        public static Slot Slot46;
        public static Slot Slot47;
        public static Slot Slot48;
        public static Slot Slot49;
        public static Slot Slot50;
        public static Slot Slot51;
        public static Slot Slot52;
        public static Slot Slot53;
        public static Slot Slot54;
        public static Slot Slot55;
        public static Slot Slot56;
        public static Slot Slot57;
        public static Slot Slot58;
        public static Slot Slot59;
        public static Slot Slot60;
        /// <summary>
        /// Slot61 closes the run, which goes from Slot01 to Slot61 with two-digit names and no
        /// gaps.
        /// </summary>
        public static Slot Slot61;
    }
}
