<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns="http://www.w3.org/1999/XSL/Format">
<xsl:template match="/oficio">
<root>
<layout-master-set><simple-page-master master-name="hoja"><region-body/></simple-page-master></layout-master-set>
<page-sequence master-reference="hoja"><flow flow-name="xsl-region-body">
<xsl:for-each select="*"><block><xsl:value-of select="."/></block></xsl:for-each>
</flow></page-sequence>
</root>
</xsl:template>
</xsl:stylesheet>
