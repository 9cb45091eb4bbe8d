<?php
// Stand-in for the server's listing page: prints each file name of the folder baseDir, under this
// page's folder, followed by <br/>; a folder that doesn't exist answers 404.
$pasta = __DIR__ . '/' . $_GET['baseDir'];
if (!is_dir($pasta)) {
    http_response_code(404);
    exit;
}
foreach (scandir($pasta) as $arquivo) {
    if (is_file($pasta . '/' . $arquivo)) {
        echo $arquivo . "<br/>";
    }
}
