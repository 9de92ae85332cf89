<?xml version="1.0" encoding="utf-8"?>
<!-- Blank placeholder for the application style (the original style file is not part of the source). -->
<styleLibrary />
