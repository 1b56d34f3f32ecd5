using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace VMS.CasioEXF1CIM {
    /// <summary>
    /// Used to indicate important changes in camera state
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusType", Namespace="http://schemas.datacontract.org/2004/07/CIMInterface")]
    public enum StatusType : int {
        /// <summary>
        /// General camera messages. 
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Info = 0,
        
        /// <summary>
        /// Camera error messages
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 1,
        
        /// <summary>
        /// Camera has gotten an error from which it is not possible to reinitialize by itself. 
        /// User action is needed to get camera up and running again.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserActionRequired = 2,
        
        /// <summary>
        /// Camera has gotten a fatal error and is no longer usable
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fatal = 3,
        
        /// <summary>
        /// The camera has reached a state where it is ready to start capturing. Camera could be set to listen for trigger signal 
        /// or continous streaming. Note that the status of a camera might change between Info and Ready2Capture even though the 
        /// camera is still capturing.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ready2Capture = 4,
        
        /// <summary>
        /// Signal capture has been stopped. 
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CaptureStopped = 5,
    }
}
