/*
 * One table row as ten string cells. CreateLabelTable binds data column n to the property named
 * Val followed by n, so Val1 fills the first column.
 */
namespace reportGeneration
{
    public class LargeTableData
    {
        public LargeTableData()
        { }

        public string Val1 { get; set; }

        public string Val2 { get; set; }

        public string Val3 { get; set; }

        public string Val4 { get; set; }

        public string Val5 { get; set; }

        public string Val6 { get; set; }

        public string Val7 { get; set; }

        public string Val8 { get; set; }

        public string Val9 { get; set; }

        public string Val10 { get; set; }
    }
}
