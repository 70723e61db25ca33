/*
 * Shared enums and interfaces for results, log categories, named user interfaces and option
 * checks; none holds state.
 */
namespace IXVEVO.CommonTypes.CSI
{
    // Error first: default(ReturnStatusType) must be a failure.
    public enum ReturnStatusType { Error, Succeeded }

    /// <summary>
    /// The single member is zero, so default(LogCat) equals it.
    /// </summary>
    public enum LogCat { InternalNonEssential }

    public interface IUserInterface
    {
        string Name { get; }
        int Start();
    }

    public interface IInstallOptions
    {
        bool CheckOption(string name);
    }
}
