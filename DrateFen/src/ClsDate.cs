using System;

/// <summary>
/// Dates as the database server sees them.
/// </summary>
public static class ClsDate
{
    public static DateTime ServerDateTime()
    {
        return DrateFen.BLL.DB.CurrentDateTime;
    }
}
