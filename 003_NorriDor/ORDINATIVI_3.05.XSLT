<?xml version="1.0" encoding="utf-8"?>
<!-- Print of a treasury-order flow (flusso_ordinativi) as an HTML page: the flow's header, then one row per
     mandato and reversale. The header is testata_flusso (GeneraOrdine) or the root's own fields (GeneraOrdineOIL). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" indent="yes"/>
  <xsl:template match="/flusso_ordinativi">
    <xsl:variable name="testata" select="testata_flusso | self::*[not(testata_flusso)]"/>
    <html>
      <head><title>Flusso <xsl:value-of select="$testata/identificativo_flusso"/></title></head>
      <body>
        <h1>Flusso ordinativi <xsl:value-of select="$testata/identificativo_flusso"/></h1>
        <table border="1">
          <xsl:for-each select="$testata/*[not(*)]">
            <tr><th><xsl:value-of select="local-name()"/></th><td><xsl:value-of select="."/></td></tr>
          </xsl:for-each>
        </table>
        <h2>Ordinativi</h2>
        <table border="1">
          <tr><th>Tipo</th><th>Numero</th><th>Data</th><th>Importo</th><th>Beneficiario / Versante</th></tr>
          <xsl:for-each select="mandato | reversale">
            <tr>
              <td><xsl:value-of select="local-name()"/></td>
              <td><xsl:value-of select="numero_mandato | numero_reversale"/></td>
              <td><xsl:value-of select="data_mandato | data_reversale"/></td>
              <td><xsl:value-of select="importo_mandato | importo_reversale"/></td>
              <td>
                <xsl:for-each select="informazioni_beneficiario/beneficiario/anagrafica_beneficiario | informazioni_versante/versante/anagrafica_versante">
                  <xsl:value-of select="."/><br/>
                </xsl:for-each>
              </td>
            </tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
