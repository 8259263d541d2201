/*
 * Demo query view model over random students. The constructor fills the list on a background
 * thread. ExeQuery runs on its own thread through the base Query command, chains sex,
 * birthday-range and keyword filters, and publishes the result as Records, with IsLoading set
 * around the work.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ControlLibraryDemo.ViewModel
{
    public class StudentViewModel:ViewModelBase
    {
        private bool _queryByBirthday;

        public StudentViewModel()
        {
            // Init runs on a new thread, so _students stays null until that thread finishes.
            new System.Threading.Thread(new System.Threading.ThreadStart(Init)).Start();
            this.StartTime = new DateTime(1900, 1, 1);
        }

        public bool QueryByBirthday
        {
            get
            {
                return _queryByBirthday;
            }
            set
            {
                if (_queryByBirthday != value)
                {
                    _queryByBirthday = value;
                    OnPropertyChanged("QueryByBirthday");
                }
            }
        }

        public DateTime StartTime { get; set; }
        /// <summary>
        /// EndTime keeps the default DateTime value until bound input sets it.
        /// </summary>
        public DateTime EndTime { get; set; }

        private System.Collections.IEnumerable _studentSexs;
        public System.Collections.IEnumerable StudentSexs
        {
            get
            {
                // The list is built once, on first read, and its two IDs match the Sex values 1
                // and 2 that Init generates.
                if (_studentSexs == null)
                {
                    _studentSexs = new List<Model.StudentSex>
                    {
                        new Model.StudentSex { ID = 1, NO = "01", Name = "男"},
                        new Model.StudentSex { ID = 2, NO = "02", Name = "女"},
                    };
                }
                return _studentSexs;
            }
        }
        public System.Collections.IList SelectedSexs { get; set; }

        private System.Collections.Generic.List<Model.Student> _students = null;

        private void Init()
        {
            var rnd = new Random();
            // Next(200) yields 0 to 199, giving 5 to 204 students. Student 7, for example, gets NO
            // "00007" and Name "Name007", with a birthday 0 to 998 days after the base day.
            var len = 5 + rnd.Next(200);
            _students = new System.Collections.Generic.List<Model.Student>();
            for(int i = 1; i <= len; ++i)
            {
                _students.Add(new Model.Student 
                {
                    ID = i,
                    NO = string.Format("{0:D5}" , i),
                    Name = string.Format("Name{0:D3}", i),
                    Sex = 1 +rnd.Next(2),
                    Birthday = new DateTime(1990, 1, 1).AddDays(rnd.Next(999)),
                    PhoneNO = "12345678900"
                });
            }
        }

        protected override void ExeQuery()
        {
            this.IsLoading = true;

            System.Threading.Thread.Sleep(123);
            // The filters below are deferred LINQ. They run when Records is enumerated and read
            // StartTime, EndTime, QueryKey and the selection at that moment.
            var result = _students as IEnumerable<Model.Student>;

            if (SelectedSexs != null && SelectedSexs.Count > 0)
            {
                var sexs = SelectedSexs.OfType<Model.StudentSex>();
                if (sexs != null)
                    result = result.Where(r => sexs.Select(s => s.ID).Contains(r.Sex));
            }
            // Birthday is nullable, so a student without one fails the lifted comparisons and is
            // dropped.
            if (QueryByBirthday)
                result = result.Where(r => r.Birthday >= this.StartTime && r.Birthday <= this.EndTime);
            // The keyword matches as a case-sensitive substring of NO, Name or PhoneNO.
            if (!string.IsNullOrWhiteSpace(this.QueryKey))
                result = result.Where(r => r.NO.Contains(this.QueryKey) || r.Name.Contains(this.QueryKey) || r.PhoneNO.Contains(QueryKey));

            this.Records = result;

            this.IsLoading = false;
        }
    }
}
