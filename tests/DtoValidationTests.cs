/*
 * Checks the DataAnnotations rules on the admin create, update and page-request DTOs and on the
 * app page request. Each test validates an instance and compares every error, as "member: message"
 * lines, against an exact expected array. ValidCreate and ValidUpdate build instances that pass,
 * with string fields at their maximum lengths. With changes one field, so a test expects exactly
 * the error that field causes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using QuaviNia.XTime.FileSystem.File.Admin.Dtos;
using Xunit;
using App = QuaviNia.XTime.FileSystem.File.App.Dtos;

public class DtoValidationTests
{
    [Fact]
    public void FilesCreateDto_passes_when_valid_even_with_no_categories()
    {
        Assert.Empty(Errors(ValidCreate()));
        // Required rejects only null for a list, so an empty Categories list still passes.
        Assert.Empty(Errors(With(ValidCreate(), d => d.Categories = new List<Guid>())));
    }

    [Fact]
    public void FilesCreateDto_rejects_missing_and_too_long_fields()
    {
        // Comparing whole arrays also proves that no other rule fires when this one field is
        // broken.
        Assert.Equal(new[] { "Title: The Title field is required." }, Errors(With(ValidCreate(), d => d.Title = null)));
        Assert.Equal(new[] { "Url: The Url field is required." }, Errors(With(ValidCreate(), d => d.Url = null)));
        Assert.Equal(new[] { "Categories: The Categories field is required." }, Errors(With(ValidCreate(), d => d.Categories = null)));
        // ValidCreate's 200-character Title passes and 201 fails, which pins the limit at 200. The
        // message is the DTO's own error text, not the framework default.
        Assert.Equal(new[] { "Title: Title长度不能超过200。" }, Errors(With(ValidCreate(), d => d.Title = new string('t', 201))));
        Assert.Equal(new[] { "Thumb: Thumb长度不能超过500。" }, Errors(With(ValidCreate(), d => d.Thumb = new string('t', 501))));
    }

    [Fact]
    public void FilesUpdateDto_passes_when_valid_and_rejects_missing_title_or_categories()
    {
        Assert.Empty(Errors(ValidUpdate()));
        Assert.Equal(new[] { "Title: The Title field is required." }, Errors(With(ValidUpdate(), d => d.Title = null)));
        Assert.Equal(new[] { "Categories: The Categories field is required." }, Errors(With(ValidUpdate(), d => d.Categories = null)));
    }

    [Fact]
    public void Page_requests_pass_with_a_channel_and_fail_without_one()
    {
        Assert.Empty(Errors(new FilesPageRequestDto { ChannelId = Guid.NewGuid(), PageIndex = 1, PageSize = 20, Keyword = "x" }));
        Assert.Empty(Errors(new App.FilesPageRequestDto { ChannelId = Guid.NewGuid(), CategoryId = Guid.NewGuid() }));
        // No ChannelId is set here, and the single ChannelId error shows that the other unset
        // fields are allowed.
        Assert.Equal(new[] { "ChannelId: ChannelId不能为空。" }, Errors(new FilesPageRequestDto { Keyword = "x" }));
        Assert.Equal(new[] { "ChannelId: ChannelId不能为空。" }, Errors(new App.FilesPageRequestDto { Keyword = "x" }));
    }

    private static FilesCreateDto ValidCreate() => new()
    {
        ChannelId = Guid.NewGuid(),
        Title = new string('t', 200),
        Thumb = new string('t', 500),
        Url = new string('u', 500),
        Categories = new List<Guid> { Guid.NewGuid() }
    };

    private static FilesUpdateDto ValidUpdate() => new()
    {
        Title = new string('t', 200),
        Categories = new List<Guid> { Guid.NewGuid() }
    };

    /// <summary>
    /// Mutates and returns the same instance, so a change fits inside one expression.
    /// </summary>
    private static T With<T>(T input, Action<T> change)
    {
        change(input);
        return input;
    }

    /// <summary>
    /// Validates as a host validates service input: DataAnnotations, all properties.
    /// </summary>
    internal static string[] Errors(object input)
    {
        var results = new List<ValidationResult>();
        // validateAllProperties: true makes length limits run as well; with false, only Required
        // would be checked. The bool result is ignored and the results list alone is used.
        Validator.TryValidateObject(input, new ValidationContext(input), results, validateAllProperties: true);
        // MemberNames are joined with commas, giving one "Title: message" string per failure.
        return results.Select(r => $"{string.Join(",", r.MemberNames)}: {r.ErrorMessage}").ToArray();
    }
}
