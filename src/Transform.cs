/*
 * Applies an XSLT stylesheet to an XML file and writes the result to a file, and separately runs
 * the external fop command to render an XSL-FO file as a PDF, waiting for it and failing on a
 * nonzero exit code.
 */
using System;
using System.Diagnostics;
using System.Xml;
using System.Xml.Xsl;

namespace talnoza.XSL
{
    public static class Transform
    {
        // Trusted lets a template call document().
        public static void Do(string xml, string salida, string xsl, bool confiable)
        {
            XslCompiledTransform xslt = new XslCompiledTransform();
            // The resolver lets the stylesheet load files through xsl:import and xsl:include.
            xslt.Load(xsl, confiable ? XsltSettings.TrustedXslt : XsltSettings.Default, new XmlUrlResolver());
            xslt.Transform(xml, salida);
        }

        // Throws so that Program's catch logs FOP's failure.
        public static void FOP(string fo, string pdf)
        {
            // Passing arguments as a list means paths with spaces need no quoting.
            Process fop = Process.Start("fop", new[] { "-fo", fo, "-pdf", pdf });
            fop.WaitForExit();
            if (fop.ExitCode != 0)
            {
                throw new Exception("fop terminó con código " + fop.ExitCode);
            }
        }
    }
}
