// Called by pages through JS interop: add or remove a class on the element that the selector finds.
function addClassStyleToElement(selector, className) {
    document.querySelector(selector).classList.add(className);
}

function removeClassStyleToElement(selector, className) {
    document.querySelector(selector).classList.remove(className);
}
