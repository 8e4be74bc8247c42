namespace WCFInstance.ServiceReference.StreamedModeCustomService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class StreamedModeCustomServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.StreamedModeCustomService.IStreamedModeCustomService>, WCFInstance.ServiceReference.StreamedModeCustomService.IStreamedModeCustomService {
        
        public StreamedModeCustomServiceClient() {
        }
        
        public StreamedModeCustomServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public StreamedModeCustomServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StreamedModeCustomServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StreamedModeCustomServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public long BeginDownload(TelreDor.Common.Consts.DocumentStereotypes stereotype, System.Nullable<System.Guid> headerId, System.Guid rowId, int version) {
            return base.Channel.BeginDownload(stereotype, headerId, rowId, version);
        }
        
        public bool EndDownload(TelreDor.Common.Consts.DocumentStereotypes stereotype, System.Nullable<System.Guid> headerId, System.Guid rowId, int version) {
            return base.Channel.EndDownload(stereotype, headerId, rowId, version);
        }
        
        public bool BeginUpload(TelreDor.Common.Consts.DocumentStereotypes stereotype, System.Nullable<System.Guid> headerId, System.Guid rowId, int version) {
            return base.Channel.BeginUpload(stereotype, headerId, rowId, version);
        }
        
        public bool EndUpload(TelreDor.Common.Consts.DocumentStereotypes stereotype, System.Nullable<System.Guid> headerId, System.Guid rowId, int version, string fileCaption, string fileExt, System.Nullable<int> userId) {
            return base.Channel.EndUpload(stereotype, headerId, rowId, version, fileCaption, fileExt, userId);
        }
        
        public bool IsHashEqual(TelreDor.Common.Consts.DocumentStereotypes stereotype, TelreDor.Common.Core.Enums.FileTransferType transferType, System.Nullable<System.Guid> headerId, System.Guid rowId, int version, string hash) {
            return base.Channel.IsHashEqual(stereotype, transferType, headerId, rowId, version, hash);
        }
        
        public bool AppendChunk(TelreDor.Common.Consts.DocumentStereotypes stereotype, System.Nullable<System.Guid> headerId, System.Guid rowId, int version, byte[] buffer, long offset) {
            return base.Channel.AppendChunk(stereotype, headerId, rowId, version, buffer, offset);
        }
        
        public byte[] DownloadChunk(TelreDor.Common.Consts.DocumentStereotypes stereotype, System.Nullable<System.Guid> headerId, System.Guid rowId, int version, long offset, int bufferSize) {
            return base.Channel.DownloadChunk(stereotype, headerId, rowId, version, offset, bufferSize);
        }
        
        public bool CreateHeaderAndDetail(TelreDor.Common.Consts.DocumentStereotypes stereotype, System.Nullable<System.Guid> headerId, System.Guid rowId, int version, string fileCaption, string fileExt, System.Nullable<int> userId, int pageCount) {
            return base.Channel.CreateHeaderAndDetail(stereotype, headerId, rowId, version, fileCaption, fileExt, userId, pageCount);
        }
        
        public System.Nullable<long> TempFileOffset(TelreDor.Common.Consts.DocumentStereotypes stereotype, System.Nullable<System.Guid> headerId, System.Guid rowId, int version, TelreDor.Common.Core.Enums.FileTransferType transferType) {
            return base.Channel.TempFileOffset(stereotype, headerId, rowId, version, transferType);
        }
        
        public System.Collections.Generic.List<TelreDor.Common.FileUploadStatus> GetFileUploadStatuses(string rowGids) {
            return base.Channel.GetFileUploadStatuses(rowGids);
        }
        
        public byte[] GetDocumentBody(System.Guid headerId, System.Nullable<System.Guid> detailId) {
            return base.Channel.GetDocumentBody(headerId, detailId);
        }
    }
}
