using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using SmartAssembly.Attributes;

namespace FenviBex
{
    /// <summary>Result of a validation or service call: the code, the message to show and the form control to focus.</summary>
    [DataContract]
    public class ABServiceRetObject
    {
        [DataMember]
        public APIReturnCode ReturnCode { get; set; }
        [DataMember]
        public string ReturnMessage { get; set; }
        [DataMember]
        public string ControlName { get; set; }

        public ABServiceRetObject(APIReturnCode code) : this(code, "", "") { }

        public ABServiceRetObject(APIReturnCode code, string message) : this(code, message, "") { }

        public ABServiceRetObject(APIReturnCode code, string message, string control)
        {
            ReturnCode = code;
            ReturnMessage = message;
            ControlName = control;
        }
    }
}
