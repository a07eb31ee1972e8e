<?xml version="1.0" encoding="utf-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:template match="/">
    <html><body>
      <h2>Fattura <xsl:value-of select="//DatiGeneraliDocumento/Numero"/> del <xsl:value-of select="//DatiGeneraliDocumento/Data"/></h2>
      <p>Da: <xsl:value-of select="//CedentePrestatore//Denominazione"/></p>
      <p>A: <xsl:value-of select="//CessionarioCommittente//Nome"/>&#160;<xsl:value-of select="//CessionarioCommittente//Cognome"/></p>
      <table border="1">
        <tr><th>Descrizione</th><th>Quantità</th><th>Prezzo</th><th>Totale</th></tr>
        <xsl:for-each select="//DettaglioLinee">
          <tr><td><xsl:value-of select="Descrizione"/></td><td><xsl:value-of select="Quantita"/></td><td><xsl:value-of select="PrezzoUnitario"/></td><td><xsl:value-of select="PrezzoTotale"/></td></tr>
        </xsl:for-each>
      </table>
      <p>Allegati: <xsl:value-of select="//NomeAttachment"/></p>
    </body></html>
  </xsl:template>
</xsl:stylesheet>
