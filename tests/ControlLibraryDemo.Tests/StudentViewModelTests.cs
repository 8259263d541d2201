/*
 * Drives StudentViewModel as its Query button would: each check executes the Query command, waits
 * through a PropertyChanged handler until IsLoading falls back to false, then reads Records as
 * Student objects. xUnit builds a new class instance for each test, so every test starts from a
 * fresh view model with default filters. The tests pin down four behaviours: unfiltered result
 * contents, case-sensitive keyword matching, the sex filter, and the birthday range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using ControlLibraryDemo.Model;
using ControlLibraryDemo.ViewModel;
using Xunit;

namespace ControlLibraryDemo.Tests
{
    public class StudentViewModelTests
    {
        private readonly StudentViewModel viewModel = new StudentViewModel();

        /// <summary>
        /// Executes the Query command as MainWindow's button does and waits until IsLoading is false again.
        /// </summary>
        private List<Student> Query()
        {
            var done = new ManualResetEventSlim();
            // The handler is attached before Execute, so the IsLoading change is not missed even
            // if loading finishes on another thread first.
            this.viewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "IsLoading" && !this.viewModel.IsLoading)
                    done.Set();
            };
            this.viewModel.Query.Execute(null);
            // A ten-second limit turns a load that never ends into a failed assertion instead of a
            // hung test run.
            Assert.True(done.Wait(TimeSpan.FromSeconds(10)), "IsLoading never went from true to false");
            // Cast<Student> throws if any record is not a Student, so the non-Student case fails
            // the test too.
            return this.viewModel.Records.Cast<Student>().ToList();
        }

        [Fact]
        public void QueryWithoutFiltersShowsAllSampleStudents()
        {
            var records = this.Query();

            Assert.InRange(records.Count, 5, 204);
            // IDs must run 1..n in order, e.g. five records must carry IDs 1,2,3,4,5.
            Assert.Equal(Enumerable.Range(1, records.Count), records.Select(r => r.ID));
            Assert.Equal("00001", records[0].NO);
            Assert.Equal("Name001", records[0].Name);
        }

        [Fact]
        public void KeywordIsCaseSensitiveSubstringOfNumberNameOrPhone()
        {
            this.viewModel.QueryKey = "00001";
            Assert.Equal(new[] { 1 }, this.Query().Select(r => r.ID));
            this.viewModel.QueryKey = "Name002";
            Assert.Equal(new[] { 2 }, this.Query().Select(r => r.ID));
            this.viewModel.QueryKey = "name002";
            // Differs from the "Name002" query only in case, so an empty result shows matching is
            // case-sensitive.
            Assert.Empty(this.Query());
            this.viewModel.QueryKey = null;
            var all = this.Query();
            this.viewModel.QueryKey = "456789";
            // Every record must either contain this keyword or be treated as unfiltered, because
            // the count must equal the no-keyword count.
            Assert.Equal(all.Count, this.Query().Count);
            this.viewModel.QueryKey = " ";
            Assert.Equal(all.Count, this.Query().Count);
        }

        [Fact]
        public void SexFilterKeepsOnlySelectedSexsAndNoneWhenNothingSelected()
        {
            var all = this.Query();
            this.viewModel.SelectedSexs = new List<StudentSex>();
            // An empty selection acts as no filter and returns everything, not an empty list.
            Assert.Equal(all.Count, this.Query().Count);
            foreach (var sex in this.viewModel.StudentSexs.Cast<StudentSex>())
            {
                this.viewModel.SelectedSexs = new List<StudentSex> { sex };
                // Both the set of IDs and their order must match the unfiltered list restricted to
                // that sex.
                Assert.Equal(all.Where(r => r.Sex == sex.ID).Select(r => r.ID), this.Query().Select(r => r.ID));
            }
        }

        [Fact]
        public void BirthdayRangeAppliesOnlyWhenAskedAndIncludesBothEnds()
        {
            var all = this.Query();
            this.viewModel.StartTime = new DateTime(2000, 1, 1);
            this.viewModel.EndTime = new DateTime(2000, 12, 31);
            // A range set without QueryByBirthday must leave results unchanged.
            Assert.Equal(all.Count, this.Query().Count);
            this.viewModel.QueryByBirthday = true;
            // Expects that no sample birthday falls in the year 2000.
            Assert.Empty(this.Query());
            // Value throws if the first record has no birthday.
            var birthday = all[0].Birthday.Value;
            this.viewModel.StartTime = birthday;
            this.viewModel.EndTime = birthday;
            // With start and end on the same day, only that day's records may come back, which
            // proves both ends are inclusive.
            Assert.Equal(all.Where(r => r.Birthday == birthday).Select(r => r.ID), this.Query().Select(r => r.ID));
        }
    }
}
