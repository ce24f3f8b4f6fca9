/*
 * Checks that an ExportableProfileItem keeps the exact ProfileViewModel it wraps, starts
 * unselected, and raises PropertyChanged for IsSelected only when the value actually changes.
 */
using System.Collections.Generic;
using LinguaFries.ViewModels;
using Xunit;

namespace LinguaFries.Tests
{
    public class ExportableProfileItemTests
    {
        [Fact]
        public void SelectingRaisesPropertyChangedOnceAndSameValueRaisesNothing()
        {
            var profile = new ProfileViewModel();
            var item = new ExportableProfileItem(profile);
            var raised = new List<string?>();
            item.PropertyChanged += (_, e) => raised.Add(e.PropertyName);

            Assert.False(item.IsSelected);
            Assert.Same(profile, item.Profile);

            item.IsSelected = true;
            Assert.True(item.IsSelected);
            Assert.Equal(new[] { "IsSelected" }, raised);

            // Assigning the same value again must leave one recorded event, so a repeated
            // assignment raises nothing.
            item.IsSelected = true;
            Assert.Single(raised);
        }
    }
}
