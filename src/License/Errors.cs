/*
 * Exception classes with no members, each telling one outcome apart by its type alone.
 * OperationResponseToXML.Create rebuilds them from the class name written in a response's es
 * element, so these names are part of that document format and renaming one stops responses that
 * name it from being read.
 */
using System;

namespace License
{
    public class EmptyCodeError : Exception { }
    public class InvalidCodeError : Exception { }
    public class ElevatedPermisionsRequiredError : Exception { }
    public class FailedToSaveLicense : Exception { }
    public class ApplicationNotInstalledError : Exception { }
    /// <summary>
    /// ClientRequest stores these two in a response's es field rather than throwing them.
    /// </summary>
    public class ConectionError : Exception { }
    public class ConectionTimeOutError : Exception { }
    public class ConnectionHaveBeenBroken : Exception { }
    public class DBOperationError : Exception { }
    public class DBIsNotRuningError : Exception { }
    public class CodeUnknownError : Exception { }
    public class InvalidPCError : Exception { }
    public class CodeHaveBeedActivatedBefore : Exception { }
    public class CodeHasBeedUpdated : Exception { }
    public class BeforeActivationReturnOldDocError : Exception { }
    public class CodeHasBeedLocked : Exception { }
    public class UnhandeledRequest : Exception { }
    public class InvalidOfflineOperationFile : Exception { }
    public class CorruptedOfflineOperationFile : Exception { }
    public class IncompatibleCodeError : Exception { }
    public class IncompatiblePCIDError : Exception { }
    public class LicenseExpiredError : Exception { }
    public class ReturnNotActiveCode : Exception { }
    public class CannotReturnTestLicense : Exception { }
}
