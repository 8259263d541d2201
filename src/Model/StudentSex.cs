/*
 * Option record for the sex filter list, whose ID matches Student.Sex.
 */
namespace ControlLibraryDemo.Model
{
    public class StudentSex
    {
        public int ID { get; set; }
        public string NO { get; set; }
        public string Name { get; set; }
    }
}
