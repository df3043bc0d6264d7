/*
 * Carries a full FAQ entry: question, answer, details, files, links, media, keywords and topics,
 * plus a hit count and timestamps. Answer and Details are kept as given, and the read-only
 * Sanitized properties rerun a style-attribute regex on each read, returning null when the source
 * is null. The nested classes shape the Files, Links and Media collections, while Topics and
 * Keywords are held as plain strings.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace CALRANIX.Data.Dto;
public class FaqDto
{
    public string Id { get; set; }

    public string Answer { get; set; }

    // This regex can be used to remove unwanted inline style attributes as a benefit of troublesome HTML editors
    private Regex _htmlRegex = new Regex("(<.*?)\\s*style\\s*=\\s*(['\"]).*?\\2(.*?>)", RegexOptions.Compiled);

    // This sanitized string can be used in all places where HTML is outputed unwantingly
    public string AnswerSanitized => Answer is null ? null : _htmlRegex.Replace(Answer, "$1$3");

    public DateTimeOffset Created { get; set; }

    public string Details { get; set; }

    /// <summary>
    /// For &lt;p style="color:red"&gt;x&lt;/p&gt; the regex captures "&lt;p" and "&gt;" around the
    /// attribute, and "$1$3" joins them into &lt;p&gt;x&lt;/p&gt;; the closing quote must match the
    /// opening one.
    /// </summary>
    public string DetailsSanitized => Details is null ? null : _htmlRegex.Replace(Details, "$1$3");

    public IEnumerable<FileDto> Files { get; set; }

    public string GroupId { get; set; }

    public IEnumerable<string> Keywords { get; set; }

    public IEnumerable<LinkDto> Links { get; set; }

    public IEnumerable<MediumDto> Media { get; set; }

    public string Question { get; set; }

    public IEnumerable<string> Topics { get; set; }
    public class TopicDto
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
    public class KeywordDto
    {
        public string Id { get; set; }

        public string Name { get; set; }
    }
    public class LinkDto
    {
        public string Title { get; set; }

        public string Url { get; set; }
    }
    public class FileDto
    {
        public string Title { get; set; }

        public string Url { get; set; }
    }
    public class MediumDto
    {
        public string Content { get; set; }

        public string Title { get; set; }
    }
    public int TotalHits { get; set; }

    public DateTimeOffset Updated { get; set; }

    public string Url { get; set; }
}
