namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The metadata of a Banqup file creation request: the folder and the document category of the
    /// file.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [System.Runtime.Serialization.DataContractAttribute]
    [Dynamics.AX.Application.Attributes.DataContractAttribute]
    public class TALDETORBanqupCreateFileRequestMetaData : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORBanqupCreateFileRequestMetaDataId;
        public string folder;
        public string documentCategory;

        [DebuggerHidden]
        public TALDETORBanqupCreateFileRequestMetaData()
        {
            __InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TALDETORBanqupCreateFileRequestMetaData()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORBanqupCreateFileRequestMetaData");
                __k_TALDETORBanqupCreateFileRequestMetaDataId = PredefinedFunctions.ClassName2Id("TALDETORBanqupCreateFileRequestMetaData");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
            folder = PredefinedFunctions.GetNullString();
            documentCategory = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_TALDETORBanqupCreateFileRequestMetaDataId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("folder")]
        [OptionalParameterGeneratedMethodAttribute]
        public virtual string parmFolder([In][Optional][DefaultParameterValue(null)] string _folder, [In] bool useDefault = true)
        {
            if (!useDefault)
            {
                folder = _folder;
            }
            return folder;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("documentCategory")]
        [OptionalParameterGeneratedMethodAttribute]
        public virtual string parmDocumentCategory([In][Optional][DefaultParameterValue(null)] string _documentCategory, [In] bool useDefault = true)
        {
            if (!useDefault)
            {
                documentCategory = _documentCategory;
            }
            return documentCategory;
        }
    }
}
