<?xml version="1.0" encoding="utf-8"?>
<!-- The plain report view: the constants, then each table of the report's XML with its column names. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/root">
    <html>
      <body>
        <table border="1">
          <xsl:for-each select="metadata/params/*">
            <tr><th><xsl:value-of select="name()"/></th><td><xsl:value-of select="."/></td></tr>
          </xsl:for-each>
        </table>
        <xsl:for-each select="metadata/table_defs/table">
          <xsl:variable name="alias" select="alias"/>
          <xsl:variable name="fields" select="fields/field[not(substring-after(name, '.') = 'NC_End_Mark' or substring-after(name, '.') = 'NC_Start_Mark')]"/>
          <h3><xsl:value-of select="name"/></h3>
          <table border="1">
            <tr><xsl:for-each select="$fields"><th><xsl:value-of select="substring-after(name, '.')"/></th></xsl:for-each></tr>
            <xsl:for-each select="/root/data//*[name() = $alias]/record">
              <xsl:variable name="record" select="."/>
              <tr><xsl:for-each select="$fields"><td><xsl:value-of select="$record/*[name() = current()/alias]"/></td></xsl:for-each></tr>
            </xsl:for-each>
          </table>
        </xsl:for-each>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
