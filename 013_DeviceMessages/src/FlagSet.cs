/*
 * Holds thirteen public boolean flags with no logic of its own; code that uses it reads and sets
 * each field directly.
 */
namespace DeviceMessages
{
    internal class FlagSet
    {
        public bool FlagOne;
        public bool FlagTwo;
        public bool FlagThree;
        public bool FlagFour;
        public bool FlagFive;
        public bool FlagSix;
        public bool FlagSeven;
        public bool FlagEight;
        public bool FlagNine;
        public bool FlagTen;
        public bool FlagEleven;
        public bool FlagTwelve;
        public bool FlagThirteen;
    }
}
