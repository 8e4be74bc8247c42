/*
 * These tests check data-layer helpers, mostly on in-memory data. The last one goes to the
 * database through BanksManager to show that saving depends on whether the entity is still
 * attached to its context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.Common.Helpers;
using TelreDor.WCFServer.Attributes;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;
using Xunit;

namespace Tests.WCFServer
{
    public class DalRulesTests
    {
        [Fact]
        public void WhereByIdSelectsTheRowWithThatId()
        {
            var banks = new List<T_Bank> { new T_Bank { Id = 1 }, new T_Bank { Id = 2 }, new T_Bank { Id = 3 } };

            // WhereById yields an expression, so it is applied through AsQueryable to the list.
            var found = banks.AsQueryable().Where(TelreDor.WCFServer.DAL.Expressions.Expression.WhereById<T_Bank>(2)).ToList();

            // Assert.Single fails if no row or more than one row matches.
            Assert.Equal(2, Assert.Single(found).Id);
        }

        [Fact]
        public void LookUpAttributeIsReadOffTheEnumMember()
        {
            LookUpAttribute lookUp = LookUpAttribute.FromEnum(LookUpSourceType.Region);

            Assert.Equal("Регионы", lookUp.LookUpCaption);
            Assert.Equal("Id", lookUp.ValueMember);
            // An enum member without the attribute gives null rather than throwing.
            Assert.Null(LookUpAttribute.FromEnum(LookUpSourceType.None));
        }

        [Fact]
        public void FilterHidesRowsUntilTheFilterIsCleared()
        {
            var list = new FilterBindingList<T_Bank> { new T_Bank { Id = 1 }, new T_Bank { Id = 2 }, new T_Bank { Id = 3 } };

            list.Filter<T_Bank>(p => p.Id != 2);
            Assert.Equal(new[] { 1, 3 }, list.Select(p => p.Id));
            // CountAll still counts all three rows while the filter hides one.
            Assert.Equal(3, list.CountAll);

            list.ClearFilter();
            // Ordering is applied because the row order after clearing is not guaranteed here.
            Assert.Equal(new[] { 1, 2, 3 }, list.Select(p => p.Id).OrderBy(p => p));
        }

        [Fact]
        public void BankStillBoundToTheContextItWasLoadedInIsNotSavedSilentlyAndDetachedIsSaved()
        {
            var manager = new BanksManager(new AuthorizationManager(new UserContext()).LogIn("admin", HashHelper.ComputeHash("admin")));
            // The saved bank is loaded again, so it is bound to the manager's context.
            T_Bank bank = manager.LoadEntity(manager.SaveEntity(new T_Bank { FullName = "Банк", BIK = "1" }).Id);
            bank.FullName = "Банк " + DateTime.Now.Ticks;

            // Saving while it is still bound must throw instead of saving silently; after Detach,
            // the save returns the new name.
            Assert.ThrowsAny<Exception>(() => manager.SaveEntity(bank));
            bank.Detach();
            Assert.Equal(bank.FullName, manager.SaveEntity(bank).FullName);
        }
    }
}
