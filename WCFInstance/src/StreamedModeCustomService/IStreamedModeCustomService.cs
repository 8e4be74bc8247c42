namespace WCFInstance.ServiceReference.StreamedModeCustomService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference.StreamedModeCustomService.IStreamedModeCustomService")]
    public interface IStreamedModeCustomService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStreamedModeCustomService/BeginDownload", ReplyAction="http://tempuri.org/IStreamedModeCustomService/BeginDownloadResponse")]
        long BeginDownload(TelreDor.Common.Consts.DocumentStereotypes stereotype, System.Nullable<System.Guid> headerId, System.Guid rowId, int version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStreamedModeCustomService/EndDownload", ReplyAction="http://tempuri.org/IStreamedModeCustomService/EndDownloadResponse")]
        bool EndDownload(TelreDor.Common.Consts.DocumentStereotypes stereotype, System.Nullable<System.Guid> headerId, System.Guid rowId, int version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStreamedModeCustomService/BeginUpload", ReplyAction="http://tempuri.org/IStreamedModeCustomService/BeginUploadResponse")]
        bool BeginUpload(TelreDor.Common.Consts.DocumentStereotypes stereotype, System.Nullable<System.Guid> headerId, System.Guid rowId, int version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStreamedModeCustomService/EndUpload", ReplyAction="http://tempuri.org/IStreamedModeCustomService/EndUploadResponse")]
        bool EndUpload(TelreDor.Common.Consts.DocumentStereotypes stereotype, System.Nullable<System.Guid> headerId, System.Guid rowId, int version, string fileCaption, string fileExt, System.Nullable<int> userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStreamedModeCustomService/IsHashEqual", ReplyAction="http://tempuri.org/IStreamedModeCustomService/IsHashEqualResponse")]
        bool IsHashEqual(TelreDor.Common.Consts.DocumentStereotypes stereotype, TelreDor.Common.Core.Enums.FileTransferType transferType, System.Nullable<System.Guid> headerId, System.Guid rowId, int version, string hash);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStreamedModeCustomService/AppendChunk", ReplyAction="http://tempuri.org/IStreamedModeCustomService/AppendChunkResponse")]
        bool AppendChunk(TelreDor.Common.Consts.DocumentStereotypes stereotype, System.Nullable<System.Guid> headerId, System.Guid rowId, int version, byte[] buffer, long offset);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStreamedModeCustomService/DownloadChunk", ReplyAction="http://tempuri.org/IStreamedModeCustomService/DownloadChunkResponse")]
        byte[] DownloadChunk(TelreDor.Common.Consts.DocumentStereotypes stereotype, System.Nullable<System.Guid> headerId, System.Guid rowId, int version, long offset, int bufferSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStreamedModeCustomService/CreateHeaderAndDetail", ReplyAction="http://tempuri.org/IStreamedModeCustomService/CreateHeaderAndDetailResponse")]
        bool CreateHeaderAndDetail(TelreDor.Common.Consts.DocumentStereotypes stereotype, System.Nullable<System.Guid> headerId, System.Guid rowId, int version, string fileCaption, string fileExt, System.Nullable<int> userId, int pageCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStreamedModeCustomService/TempFileOffset", ReplyAction="http://tempuri.org/IStreamedModeCustomService/TempFileOffsetResponse")]
        long? TempFileOffset(TelreDor.Common.Consts.DocumentStereotypes stereotype, System.Nullable<System.Guid> headerId, System.Guid rowId, int version, TelreDor.Common.Core.Enums.FileTransferType transferType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStreamedModeCustomService/GetFileUploadStatuses", ReplyAction="http://tempuri.org/IStreamedModeCustomService/GetFileUploadStatusesResponse")]
        System.Collections.Generic.List<TelreDor.Common.FileUploadStatus> GetFileUploadStatuses(string rowGids);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStreamedModeCustomService/GetDocumentBody", ReplyAction="http://tempuri.org/IStreamedModeCustomService/GetDocumentBodyResponse")]
        byte[] GetDocumentBody(System.Guid headerId, System.Nullable<System.Guid> detailId);
    }
}
