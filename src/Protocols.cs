namespace Apple.Foundation {
    /// <summary>Marks a wrapper whose native class adopts NSCoding.</summary>
    public interface INSCoding { }
    /// <summary>Marks a wrapper whose native class adopts NSCopying.</summary>
    public interface INSCopying { }
    /// <summary>Marks a wrapper whose native class adopts NSMutableCopying.</summary>
    public interface INSMutableCopying { }
    /// <summary>Marks a wrapper whose native class adopts NSLocking.</summary>
    public interface INSLocking { }
    /// <summary>Marks a wrapper whose native class adopts NSDecimalNumberBehaviors.</summary>
    public interface INSDecimalNumberBehaviors { }
    /// <summary>Marks a wrapper whose native class adopts NSURLHandleClient.</summary>
    public interface INSURLHandleClient { }
}
