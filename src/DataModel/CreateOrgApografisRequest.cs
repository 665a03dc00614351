/*
 * Request payloads for creating an Apografi from an organogramma version. A shared base names the
 * organogramma, its version and an optional code. One subclass adds nothing to the base, and the
 * other adds an Excel file and the ApografiExcelType used to read it.
 */
using FenraRo.AnthropinoDynamiko.Abstractions.DataModel;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;

/// <summary>
/// Request name needs to be same with what the user configures in hangfire-serivice.json
/// </summary>
public class CreateOrgApografisBaseRequestDto
{
    public int OrganogrammaId { get; set; }
    public int OrganogrammaVersionId { get; set; }
    public OrganogrammaVersionDto OrganogrammaVersion { get; set; }
    /// <summary>
    /// Left null when the request gives no code.
    /// </summary>
    public string KodikosApografis { get; set; } = null;
}
public class CreateOrgApografisPublicApiRequestDto : CreateOrgApografisBaseRequestDto
{
}

public class CreateOrgApografisExcelRequestDto : CreateOrgApografisBaseRequestDto
{
    /// <summary>
    /// Defaults to GoneisGrafeiouKatanomiDiathesimotitas when the request sets no type.
    /// </summary>
    public ApografiExcelType ExcelType { get; set; } = ApografiExcelType.GoneisGrafeiouKatanomiDiathesimotitas;
    public TaldevelByteArrayContentDto ExcelFile { get; set; }
}
