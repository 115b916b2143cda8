namespace QUALATRA.FormDesigner
{
    /// <summary>
    /// The form sections in the order of Functions.ParseASCII's sections[] and totHeights[]:
    /// report header, page header, detail, page footer, report footer.
    /// </summary>
    public enum SectionCode
    {
        RH = 0,
        PH = 1,
        DT = 2,
        PF = 3,
        RF = 4
    }
}
