/*
 * Data contract that groups an inspection member worker's document info list with three directory
 * path strings; the Field constants hold each property's name as text.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer
{
	[DataContract]
	public class V_InspectionMemberWorkerDocumentInfo
	{
		#region Constants

		public const string IdField = "Id";
		public const string InspectionMemberWorkerIdField = "InspectionMemberWorkerId";
		public const string DocumentInfoListField = "DocumentInfoList";
		public const string WorkerTKDirectoryPathField = "WorkerTKDirectoryPath";
		public const string EducationDirectoryPathField = "EducationDirectoryPath";
		public const string TrainingDirectoryPathField = "TrainingDirectoryPath";

		#endregion

		#region Properties

		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public int InspectionMemberWorkerId { get; set; }

		/// <summary>
		/// The class never creates this list, so it stays null until a caller or the deserializer
		/// assigns it.
		/// </summary>
		[DataMember]
		public List<V_DocumentInfo> DocumentInfoList { get; set; }

		[DataMember]
		public string WorkerTKDirectoryPath { get; set; }

		[DataMember]
		public string EducationDirectoryPath { get; set; }

		[DataMember]
		public string TrainingDirectoryPath { get; set; }

		#endregion
	}
}
