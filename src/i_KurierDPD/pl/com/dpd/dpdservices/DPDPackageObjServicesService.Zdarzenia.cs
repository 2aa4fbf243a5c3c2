/*
 * Declares one completion delegate and one matching event-argument class for each asynchronous
 * web-service operation, with a separate pair for every V1, V2 or V3 variant. A handler of the
 * form (sender, args) receives an args object built on
 * System.ComponentModel.AsyncCompletedEventArgs, so it carries the error, the cancellation flag
 * and the caller's state token. Every constructor is internal, so instances can only be created
 * inside this assembly. The classes are partial, and each constructor passes only exception,
 * cancelled and userState on to the base class.
 */
namespace i_KurierDPD.pl.com.dpd.dpdservices {
    
    
    /// <remarks/>
    public delegate void findPostalCodeV1CompletedEventHandler(object sender, findPostalCodeV1CompletedEventArgs e);
    
    /// <remarks/>
    public partial class findPostalCodeV1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Takes the operation's results array, but only exception, cancelled and userState reach
        /// the base class. Through the base, these become the Error, Cancelled and UserState
        /// properties.
        /// </summary>
        internal findPostalCodeV1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    public delegate void generatePackagesNumbersV1CompletedEventHandler(object sender, generatePackagesNumbersV1CompletedEventArgs e);
    
    /// <remarks/>
    public partial class generatePackagesNumbersV1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// A handler should check Error and Cancelled before acting on the call. Calling the base
        /// RaiseExceptionIfNecessary throws for either case: a TargetInvocationException wrapping
        /// Error, or an InvalidOperationException when cancelled.
        /// </summary>
        internal generatePackagesNumbersV1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    public delegate void generatePackagesNumbersV2CompletedEventHandler(object sender, generatePackagesNumbersV2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class generatePackagesNumbersV2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same shape as the V1 numbering variant, but a distinct type, so V1 and V2 completions
        /// need separately typed handlers.
        /// </summary>
        internal generatePackagesNumbersV2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    public delegate void generateSpedLabelsV1CompletedEventHandler(object sender, generateSpedLabelsV1CompletedEventArgs e);
    
    /// <remarks/>
    public partial class generateSpedLabelsV1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// userState is the token given when the call began. It lets one handler tell apart
        /// overlapping calls of the same operation.
        /// </summary>
        internal generateSpedLabelsV1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    public delegate void generateSpedLabelsV2CompletedEventHandler(object sender, generateSpedLabelsV2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class generateSpedLabelsV2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// A null exception with cancelled false means the call completed normally.
        /// </summary>
        internal generateSpedLabelsV2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    public delegate void appendParcelsToPackageV1CompletedEventHandler(object sender, appendParcelsToPackageV1CompletedEventArgs e);
    
    /// <remarks/>
    public partial class appendParcelsToPackageV1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Being internal, this constructor cannot be used from outside the assembly to fake a
        /// completion.
        /// </summary>
        internal appendParcelsToPackageV1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    public delegate void packagesPickupCallV1CompletedEventHandler(object sender, packagesPickupCallV1CompletedEventArgs e);
    
    /// <remarks/>
    public partial class packagesPickupCallV1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Each pickup-call version (V1, V2, V3) has its own args type, so a subscriber binds to
        /// exactly one version's event.
        /// </summary>
        internal packagesPickupCallV1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    public delegate void packagesPickupCallV2CompletedEventHandler(object sender, packagesPickupCallV2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class packagesPickupCallV2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Builds the V2 pickup-call completion. Only the base fields are set here.
        /// </summary>
        internal packagesPickupCallV2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    public delegate void packagesPickupCallV3CompletedEventHandler(object sender, packagesPickupCallV3CompletedEventArgs e);
    
    /// <remarks/>
    public partial class packagesPickupCallV3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The V3 pickup-call completion, built the same way as V1 and V2.
        /// </summary>
        internal packagesPickupCallV3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    public delegate void getCourierOrderAvailabilityV1CompletedEventHandler(object sender, getCourierOrderAvailabilityV1CompletedEventArgs e);
    
    /// <remarks/>
    public partial class getCourierOrderAvailabilityV1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// If cancelled is true, the base treats the call as cancelled, whatever the exception
        /// argument holds.
        /// </summary>
        internal getCourierOrderAvailabilityV1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    public delegate void generateProtocolV1CompletedEventHandler(object sender, generateProtocolV1CompletedEventArgs e);
    
    /// <remarks/>
    public partial class generateProtocolV1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The results array is accepted here but this constructor does not store it, so any result
        /// data must come from elsewhere in the partial class.
        /// </summary>
        internal generateProtocolV1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    public delegate void generateProtocolsWithDestinationsV1CompletedEventHandler(object sender, generateProtocolsWithDestinationsV1CompletedEventArgs e);
    
    /// <remarks/>
    public partial class generateProtocolsWithDestinationsV1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Follows the same construction as the single-protocol variant above.
        /// </summary>
        internal generateProtocolsWithDestinationsV1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    public delegate void importDeliveryBusinessEventV1CompletedEventHandler(object sender, importDeliveryBusinessEventV1CompletedEventArgs e);
    
    /// <remarks/>
    public partial class importDeliveryBusinessEventV1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The last operation's completion args: exception, cancelled and userState go to the base,
        /// exactly as for every other operation here.
        /// </summary>
        internal importDeliveryBusinessEventV1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}
