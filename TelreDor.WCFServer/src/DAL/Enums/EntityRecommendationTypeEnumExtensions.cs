/*
 * Converts EntityRecommendationTypeEnum values to and from other forms: to the text of their
 * DescriptionAttribute, and from an integer id back to a member.
 */
using System.ComponentModel;
using System.Reflection;

namespace TelreDor.WCFServer.DAL.Enums
{
  public static class EntityRecommendationTypeEnumExtensions
  {
    public static string ToDescriptionString(this EntityRecommendationTypeEnum val)
    {
      // Looks up the enum field whose name matches val.ToString(). The value must be a defined
      // member, because an undefined one has no field to read attributes from.
      DescriptionAttribute[] attributes = (DescriptionAttribute[])val.GetType().GetField(val.ToString())
      .GetCustomAttributes(typeof(DescriptionAttribute), false);
      return attributes.Length > 0 ? attributes[0].Description : string.Empty;
    }
    public static EntityRecommendationTypeEnum GetValueById(int enumId)
    {
      // Any id that is not one of the 3 listed members maps to None.
      switch (enumId)
      {
        case (int)EntityRecommendationTypeEnum.Stereotype:
          return EntityRecommendationTypeEnum.Stereotype;

        case (int)EntityRecommendationTypeEnum.EntityType:
          return EntityRecommendationTypeEnum.EntityType;

        case (int)EntityRecommendationTypeEnum.RecommendationType:
          return EntityRecommendationTypeEnum.RecommendationType;

        default:
          {
            return EntityRecommendationTypeEnum.None;
          }
      }
    }
  }
}
