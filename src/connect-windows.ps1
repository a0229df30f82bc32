# Placeholder for the connector script of the getting-started page.
param([switch]$LibraryOnly, [switch]$NoBrowser)
