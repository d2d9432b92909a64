// placeholder shader
