using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace TelreDor.WCFServer.DataContracts.Base{
	/// <summary>
	/// Базовый класс свойств объекта бизнес-логики.
	/// Входит в состав класса BLObjectProperties
	/// </summary>
	[DataContract]
	public class DictionaryProperty{
		
		public const String IdField="Id";
		public const String NullableIdField="NullableId";
		public const String ValueField="Value";
		
		[DataMember]
		public Int32 Id{get;set;}

		[DataMember]
		public Nullable<Int32> NullableId{get;set;}
		
		[DataMember]
		public String Value{get;set;}

		public override string ToString()
		{
			return Value;
		}
	}
}
namespace TelreDor.WCFServer.DataContracts.Base{
	/// <summary>
	/// Базовый класс свойств объекта бизнес-логики.
	/// Входит в состав класса BLObjectProperties
	/// </summary>
	[DataContract]
	public class DictionaryPropertyChild: DictionaryProperty{
		
		public const String ParentIdField="ParentId";
		

		[DataMember]
		public Nullable<Int32> ParentId{get;set;}

		public override string ToString()
		{
			return Value;
		}
	}
}
namespace TelreDor.WCFServer.DataContracts.Base{
	/// <summary>
	/// Базовый класс свойств объекта бизнес-логики.
	/// Входит в состав класса BLObjectProperties
	/// </summary>
	[DataContract]
	public class DictionaryPropertyAdvanced{
		
		public const String IdField="Id";
		public const String NullableIdField="NullableId";
		public const String ValueField="Value";
		public const String Value2Field="Value2";
		

		[DataMember]
		public Int32 Id{get;set;}

		[DataMember]
		public Nullable<Int32> NullableId{get;set;}
		 
		[DataMember]
		public String Value{get;set;}

		[DataMember]
		public String Value2{get;set;}

		public override string ToString()
		{
			return Value;
		}

	}
}
namespace TelreDor.WCFServer.DataContracts.Base{
    /// <summary>
    /// Утилитный класс для работы с данными
    /// </summary>
    public static class DictionaryPropertyHelper{
        /// <summary>
        /// Удаляет Null из списка
        /// </summary>
        public static List<DictionaryProperty> WithoutNull( this List<DictionaryProperty> list ){
            return list.FindAll ( p => p.NullableId.HasValue );
        }
        
        /// <summary>
        /// Удаляет нулевые значения из списка
        /// </summary>
        public static List<DictionaryProperty> WithoutZero( this List<DictionaryProperty> list ){
            return list.FindAll ( p => p.NullableId != 0 || p.NullableId == null );
        }
        
        /// <summary>
        /// Добавляет пустое значение в список (NULL) пустое значение будет в начале. 
        /// </summary>
        /// <param name="list">список без NULL </param>
        /// <param name="token">Значение NULL</param>
        /// <returns>Список с NULL</returns>
        public static List<DictionaryPropertyChild> AddNullable( this List<DictionaryPropertyChild> list, String token ){
            List<DictionaryPropertyChild> tempList = new List<DictionaryPropertyChild>();
            tempList.AddRange( list );
            
            DictionaryPropertyChild nullable = new DictionaryPropertyChild();
            nullable.NullableId = null;
            nullable.Value = token;
            
            tempList.Insert( 0, nullable );
            return tempList;
        }
        
        /// <summary>
        /// Добавляет пустое значение в список (NULL) пустое значение будет в начале. 
        /// </summary>
        /// <param name="list">список без NULL </param>
        /// <param name="token">Значение NULL</param>
        /// <returns>Список с NULL</returns>
        public static List<DictionaryProperty> AddNullable( this List<DictionaryProperty> list, String token = "-" ){
            List<DictionaryProperty> tempList = new List<DictionaryProperty>(); 
            tempList.AddRange( list );
            
            DictionaryProperty nullable = new DictionaryProperty();
            nullable.NullableId = null;
            nullable.Value = token;
            
            tempList.Insert( 0, nullable );
            return tempList;
        }
        
        
        /// <summary>
        /// Добавляет значение с Ид=0 в список (все/очистка) Id = 0 будет в начале.
        /// </summary>
        /// <param name="list">список переданный </param>
        /// <param name="token">Значение ДОБАВЛЯЕМОЕ </param>
        /// <returns>модифицированный список</returns>
        public static List<DictionaryProperty> AddZero( this List<DictionaryProperty> list, String token ){
            List<DictionaryProperty> tempList = new List<DictionaryProperty>(); 
            tempList.AddRange( list );
            
            DictionaryProperty nullable = new DictionaryProperty() { Id = 0, NullableId=0, Value = token };
            
            tempList.Insert( 0, nullable );
            return tempList;
        }
    }
}
