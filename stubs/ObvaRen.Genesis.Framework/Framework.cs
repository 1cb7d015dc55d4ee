// Stand-in for the Genesis framework (not in this repository): the error codes and their messages as validators name them.
namespace ObvaRen.Genesis.Framework
{
    public static class ErrorCodes
    {
        // The error code a validator names.
        public static string GetError(string code)
        {
            return code;
        }
    }

    public static class ErrorResponsetHelpers
    {
        // The message the host shows for an error code: the code itself, as the host prints it.
        public static string GetErrorMessageValue(string code)
        {
            return code;
        }
    }
}
