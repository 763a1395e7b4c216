// Stand-in for Common.dll's Common.Checking (the maker's shared library): the base of a self-check item.
namespace Common.Checking
{
    public abstract class CheckItem
    {
        /// <summary>
        /// Runs the check: "" when all is well, else the problem found.
        /// </summary>
        public abstract string Check();

        /// <summary>
        /// What the user is told when the check finds nothing wrong.
        /// </summary>
        public abstract string GoodNews { get; }
    }
}
