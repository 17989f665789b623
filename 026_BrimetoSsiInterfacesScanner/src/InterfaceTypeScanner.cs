namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// Interface type declaration for scanner.
    /// </summary>
    public class InterfaceTypeScanner : InterfaceType /*to support overloading type check*/
    {
        /// <summary>
        /// Scanner interface id.
        /// </summary>
        public static readonly InterfaceType<ISsiScanner> Scanner = new InterfaceType<ISsiScanner>("Scanner");

        /// <summary>
        /// Scanner class.
        /// </summary>
        /// <param name="name">interface name</param>
        protected InterfaceTypeScanner(string name)
            : base(name)
        {
        }
    }
}
