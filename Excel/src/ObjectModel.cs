namespace Excel
{
    // The object-model interfaces and enumerations that the other files name without declaring.
    // None has a member that any file calls. Their GUIDs are new ones made for these declarations,
    // and the enumeration members take the compiler's default values, not the host's.
    using System.Runtime.InteropServices;

    /// <summary>
    /// The application's own interface: what Application/Parent return across the collections, and the base of __Application.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("49514394-8FDB-4681-82F1-55A764CE1248")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Application
    {
    }

    /// <summary>
    /// Interface of a workbook, implemented by __Workbook.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("ABCA5AD3-0EAB-468E-88AB-B57E7621231D")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Workbook
    {
    }

    /// <summary>
    /// Interface of a worksheet, implemented by __Worksheet.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("6F5F2251-CB9A-4AD5-B01F-6C90B7FC181A")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Worksheet
    {
    }

    /// <summary>
    /// Interface of a chart, implemented by __Chart.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("1FEF8E57-4DBC-466B-B610-D4FBCB2EB64D")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Chart
    {
    }

    /// <summary>
    /// Interface of an embedded object, implemented by __OLEObject.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("E85F924E-BC10-4091-B59C-7785DD81FCDA")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _OLEObject
    {
    }

    /// <summary>
    /// Interface of a query table, implemented by __QueryTable and handed out by IQueryTables.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("A3112F2F-CE73-43A6-96D4-9A009C43AEA7")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _QueryTable
    {
    }

    /// <summary>
    /// A range of cells: the target of the sheet events and of AllowEditRange and VPageBreak.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("63977833-75F0-4694-B60E-FFBC51CB72E8")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Range
    {
    }

    /// <summary>
    /// A hyperlink, the target of the FollowHyperlink events.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("9F700B38-78E4-4729-8894-8F3DD988443F")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Hyperlink
    {
    }

    /// <summary>
    /// A pivot table, the target of the pivot-table events.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("8043D380-2615-4786-85E1-4C194BF96454")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface PivotTable
    {
    }

    /// <summary>
    /// A window of a workbook, passed by the window events.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("B4A633F3-7F62-4231-A78A-1459DC0E762E")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Window
    {
    }

    /// <summary>
    /// The inside of an object, returned by DisplayUnitLabel and the up and down bars.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("84643FB1-189C-4E3B-BE4C-0C25A5877763")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Interior
    {
    }

    /// <summary>
    /// The border of an object, returned by DisplayUnitLabel and the up and down bars.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("BA924354-273B-4775-B925-F271AEB2622B")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Border
    {
    }

    /// <summary>
    /// A font, returned by DisplayUnitLabel.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("24900C74-BA59-4878-8244-9DB127BBBF0B")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Font
    {
    }

    /// <summary>
    /// A run of characters, returned by DisplayUnitLabel.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("65228BA4-A7D5-4726-B55E-3F1EBE67E408")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Characters
    {
    }

    /// <summary>
    /// The fill of a chart element, returned by DisplayUnitLabel and the up and down bars.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("9263AA91-AD91-4ECD-84BC-1ACA3408C722")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ChartFillFormat
    {
    }

    /// <summary>
    /// One field of a CubeFields collection.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("C164DF01-7BB7-4093-9F7E-96686D156F56")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CubeField
    {
    }

    /// <summary>
    /// One item of IPublishObjects.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("6B2D35B3-3E7E-44F6-BB7F-C64F37C36F26")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface PublishObject
    {
    }

    /// <summary>
    /// One menu of Menus and MenuItems.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("3E267DA6-D136-4E26-92B2-33B42B891B9A")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Menu
    {
    }

    /// <summary>
    /// One item of MenuItems.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("89F29C85-FEE4-4CFE-9179-44ED11F382CF")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface MenuItem
    {
    }

    /// <summary>
    /// The application that created an object, as every Creator property returns it.
    /// </summary>
    public enum XlCreator
    {
    }

    /// <summary>
    /// Kind of item that IPublishObjects.Add publishes.
    /// </summary>
    public enum XlSourceType
    {
    }

    /// <summary>
    /// Kind of a page break.
    /// </summary>
    public enum XlPageBreak
    {
    }

    /// <summary>
    /// Extent of a page break.
    /// </summary>
    public enum XlPageBreakExtent
    {
    }

    /// <summary>
    /// Direction that VPageBreak.DragOff takes.
    /// </summary>
    public enum XlDirection
    {
    }

    /// <summary>
    /// How __OLEObject.CopyPicture renders the picture.
    /// </summary>
    public enum XlPictureAppearance
    {
        xlPrinter
    }

    /// <summary>
    /// Format that __OLEObject.CopyPicture copies in.
    /// </summary>
    public enum XlCopyPictureFormat
    {
        xlPicture
    }

    /// <summary>
    /// Verb that __OLEObject.Verb sends.
    /// </summary>
    public enum XlOLEVerb
    {
        xlVerbPrimary
    }
}
