/*
 * Plain enums that give fixed numbers to the options for caching, credentials, rounding, posting,
 * comparison, calculation errors, handle status, saving and subelements. Every member's value is
 * written out, so reordering members never changes the numbers.
 */
namespace Apple.Foundation {
    public enum NSURLRequestCachePolicy {
        NSURLRequestUseProtocolCachePolicy = 0,
        NSURLRequestReloadIgnoringCacheData = 1,
        NSURLRequestReturnCacheDataElseLoad = 2,
        NSURLRequestReturnCacheDataDontLoad = 3,
    }

    public enum NSURLCredentialPersistence {
        NSURLCredentialPersistenceNone = 0,
        NSURLCredentialPersistenceForSession = 1,
        NSURLCredentialPersistencePermanent = 2,
    }

    public enum NSRoundingMode {
        NSRoundPlain = 0,
        NSRoundDown = 1,
        NSRoundUp = 2,
        NSRoundBankers = 3,
    }

    /// <summary>
    /// Numbering starts at 1, so default(NSPostingStyle), which is 0, matches no named member.
    /// </summary>
    public enum NSPostingStyle {
        NSPostWhenIdle = 1,
        NSPostASAP = 2,
        NSPostNow = 3,
    }

    /// <summary>
    /// The values -1, 0 and 1 follow the sign convention of int.CompareTo, so (int)result can be
    /// compared against zero directly.
    /// </summary>
    public enum NSComparisonResult {
        NSOrderedAscending = -1,
        NSOrderedSame = 0,
        NSOrderedDescending = 1,
    }

    /// <summary>
    /// NSCalculationNoError is 0, so default(NSCalculationError) means no error.
    /// </summary>
    public enum NSCalculationError {
        NSCalculationNoError = 0,
        NSCalculationLossOfPrecision = 1,
        NSCalculationUnderflow = 2,
        NSCalculationOverflow = 3,
        NSCalculationDivideByZero = 4,
    }

    public enum NSURLHandleStatus {
        NSURLHandleNotLoaded = 0,
        NSURLHandleLoadSucceeded = 1,
        NSURLHandleLoadInProgress = 2,
        NSURLHandleLoadFailed = 3,
    }

    public enum NSSaveOptions {
        NSSaveOptionsYes = 0,
        NSSaveOptionsNo = 1,
        NSSaveOptionsAsk = 2,
    }

    public enum NSWhoseSubelementIdentifier {
        NSIndexSubelement = 0,
        NSEverySubelement = 1,
        NSMiddleSubelement = 2,
        NSRandomSubelement = 3,
        NSNoSubelement = 4,
    }
}
