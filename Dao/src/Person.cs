/*
 * Plain data holder for a person's name and sex, both settable strings.
 */
namespace Domain
{
    public class Person
    {
        public string Name { get; set; }

        public string Sex { get; set; }
    }
}
