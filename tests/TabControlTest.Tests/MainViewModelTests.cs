/*
 * The tab switch opens its box through the DialogCallback binding, so it rests on PropertyChanged
 * firing for a new callback and not for an equal one (why OnSelectedIndexChanged clears it first).
 */
using System.Collections.Generic;
using TabControlTest.ViewModels;
using Xunit;

namespace TabControlTest.Tests
{
    public class MainViewModelTests
    {
        [Fact]
        public void DialogCallbackNotifiesOnlyWhenItChanges()
        {
            var viewModel = new MainViewModel();
            var changed = new List<string>();
            viewModel.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            viewModel.DialogCallback = Answer;
            Assert.Equal(new[] { "DialogCallback" }, changed);

            // A second delegate of the same method on the same object is equal.
            viewModel.DialogCallback = Answer;
            Assert.Single(changed);
        }

        private void Answer(bool result)
        {
        }
    }
}
