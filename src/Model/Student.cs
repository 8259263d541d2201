/*
 * Plain record for one student, filled by the view model's random sample data.
 */
using System;

namespace ControlLibraryDemo.Model
{
    public class Student
    {
        public int ID { get; set; }
        public string NO { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Holds 1 or 2, matching a StudentSex ID.
        /// </summary>
        public int Sex { get; set; }
        public Nullable<DateTime> Birthday { get; set; }
        public string PhoneNO { get; set; }
    }
}
