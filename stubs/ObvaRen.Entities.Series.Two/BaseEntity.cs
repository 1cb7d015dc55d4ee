// Stand-in for the platform's entity classes (not in this repository): the e-mail addresses and phone numbers that entities list, with the members their validators read.

namespace ObvaRen.Entities.Series.Two.BaseEntity
{
    public class EmailInfo
    {
        public string Email { get; set; }

        public string Type { get; set; }
    }

    public class PhoneInfo
    {
        public string Phone { get; set; }

        public string Type { get; set; }
    }
}
