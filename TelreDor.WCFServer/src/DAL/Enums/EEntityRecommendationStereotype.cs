namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Стереотип рекомендации
    /// </summary>
    public enum EEntityRecommendationStereotype
    {
        /// <summary>
        ///     Рекомендации к сотрудникам
        /// </summary>
        Worker = 5,
        /// <summary>
        ///     Рекомендации к анкете члена СРО
        /// </summary>
        MemberForm = 8,
        /// <summary>
        ///     Рекомендации к заявке на вступление (приём)
        /// </summary>
        EntryApplication = 9,
        /// <summary>
        ///     Рекомендации к страхованию
        /// </summary>
        Insurance = 10,
        /// <summary>
        ///     Рекомендации к МТБ
        /// </summary>
        MTB = 11,
    }
}
