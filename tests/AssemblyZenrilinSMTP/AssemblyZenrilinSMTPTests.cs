extern alias smtp;
using System.IO;
using Xunit;
using Smtp = smtp::AssemblyZenrilinSMTP.AssemblyZenrilinSMTP;

namespace EnterpriseApplications.Tests.AssemblyZenrilinSMTP
{
    public class AssemblyZenrilinSMTPTests
    {
        [Fact]
        public void DoXSLT_turns_the_queued_xml_body_into_html_with_decoded_characters()
        {
            string xsl = Path.GetTempFileName();
            File.WriteAllText(xsl,
                "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'>" +
                "<xsl:output method='html'/><xsl:template match='/'><p><xsl:value-of select='/correo/nombre'/></p></xsl:template></xsl:stylesheet>");

            string html = Smtp.DoXSLT("<correo><nombre>Jos&#233; Ib&#225;&#241;ez</nombre></correo>", xsl);

            Assert.Equal("<p>José Ibáñez</p>", html.Trim());
        }

        [Fact]
        public void DoXSLT_returns_empty_for_a_broken_stylesheet_or_body()
        {
            string xsl = Path.GetTempFileName();
            File.WriteAllText(xsl, "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'><xsl:template match='/'><xsl:value-of/></xsl:template></xsl:stylesheet>");

            Assert.Equal(string.Empty, Smtp.DoXSLT("<a/>", xsl));
            // The decoded &#38; leaves a raw ampersand, so the body is no longer well-formed.
            Assert.Equal(string.Empty, Smtp.DoXSLT("<a>A &#38; B</a>", xsl));
        }

        [Fact]
        public void XmlEncode_decodes_only_the_listed_references()
        {
            Assert.Equal("ñ&#9999;_", Smtp.XmlEncode("&#241;&#9999;&#95;"));
        }
    }
}
